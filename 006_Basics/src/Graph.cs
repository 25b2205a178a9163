using System;
using System.Collections;

namespace Basics
{
	/// <summary>
	/// An undirected graph of objects, as NodeGraph keeps it.
	/// </summary>
	public interface Graph
	{
		void Add(Object a);
		void Remove(Object a);
		void AddEdge(Object a1, Object a2);
		void RemoveEdge(Object a1, Object a2);
		ArrayList Neighbors(Object a);
		int Distance(Object a1, Object a2);
		bool Connected { get; }
	}
}
