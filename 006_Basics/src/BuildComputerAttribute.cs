using System;

namespace Basics {
	/// <summary>
	/// Used to find revisions. Keeps track of the computer the
	/// build was made on for version control. This allows the user to narrow
	/// down which build might behave in a certain way to the build computer.
	/// </summary>
	[AttributeUsage(AttributeTargets.Assembly)]
	public class BuildComputerAttribute : Attribute {
		/// <summary>
		/// This is set only by the constructor and read through BuildComputer. It has no setter.
		/// </summary>
		private string compName;

		/// <summary>
		/// This is intended as an assembly-level attribute that records the given build computer
		/// name.
		/// </summary>
		public BuildComputerAttribute(string name) {
			compName = name;
		}

		public virtual string BuildComputer {
			get {
				return compName;
			}
		}
	}
}
