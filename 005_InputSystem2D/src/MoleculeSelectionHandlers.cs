/*
 * Callback signatures for selecting a whole molecule graph or one node within a graph.
 */
using Microsoft.Ink;
using System.Windows.Forms;
using Basics;

namespace InputSystem2D
{
	public delegate void MoleculeGraphSelectionHandler(MoleculeGraph2D mg);
	public delegate void MoleculeNodeSelectionHandler(MoleculeGraph2D graph, MoleculeNode node);
}
