using System;
using System.Collections;
using Basics;

namespace Basics
{
	/// <summary>
	/// Class used to represent any sort of graph composed of nodes and edges.
	/// </summary>
	public class NodeGraph : Graph
	{
		/// <summary>
		/// Table for keeping track of all of the relationships between nodes.
		/// </summary>
		Hashtable masterTable;

		// Table to store the shortest distance between two points.
		Hashtable distanceTable;
		
        // Connectivity
        private enum ConnectedState { CONNECTED, DISCONNECTED, UNKNOWN };
        /// <summary>
        /// UNKNOWN means the cached answer is stale and Connected must walk the graph again;
        /// DISCONNECTED and CONNECTED are trusted as they stand.
        /// </summary>
        ConnectedState isConnected;

		/// <summary>
		/// Inner class (wrapped in several outer class methods) for working with a node
		/// and it's relationship to other nodes.
		/// </summary>
		private class Node
		{
			/// <summary>
			/// Same object that keys masterTable, so Connected can restart a walk from a node it
			/// found by enumerating the values.
			/// </summary>
			public readonly Object data;

			// Stores the nodes linked to this one.  Note that the actual ArrayList may
            // not be thread safe, so we can't simply make our methods thread safe.
            // However, we can copy all of the information from the ArrayList into
            // a new one.  Thus, we're only making sure that the ArrayList we do work
            // on isn't changing.

			public ArrayList edges;
			/// <summary>
			/// A node starts with no edges; edges hold the neighbouring data objects, not Node
			/// instances.
			/// </summary>
			public Node(Object data)
			{
				this.data = data;
				this.edges = new ArrayList();
			} 
		}

        #region Node Methods
        /// <summary>
		/// Add an object and create a new node for it.
		/// </summary>
		/// <param name="a"></param>
		public void Add(Object a)
		{
				// masterTable.Add throws on a duplicate key, so the same object cannot be added
				// twice.
				Node new_node = new Node(a);

				// Put it into hash table.
				masterTable.Add(a, new_node);

                // Update the connectedness.
                isConnected = ConnectedState.UNKNOWN;
		}
		
		/// <summary>
		///	Remove an object and it's corresponding node.
		/// </summary>
		/// <param name="a"></param>
		public void Remove(Object a)
		{
				// Create our duplicate list.
				ArrayList all_edges = this.Neighbors(a);
				
				// Remove all of their edges.
				foreach (Object o in all_edges)
				{
					// Removes the link from both ends, which is why the list being walked is a
					// copy from Neighbors rather than the live edges list.
					this.RemoveEdge(o, a);

					// Reset our distanceTable
					distanceTable.Clear();
				}
				
				// Remove it from our hash table.
				masterTable.Remove(a);

                // Update our connectedness.
                isConnected = ConnectedState.UNKNOWN;
			
		}
        #endregion

        #region Edge Methods
        /// <summary>
		/// Add an edge between two nodes.
		/// </summary>
		/// <param name="a1"></param>
		/// <param name="a2"></param>
		public void AddEdge(Object a1, Object a2)
		{
				// Grab the nodes
				Node n1 = (Node)masterTable[a1];
				// Hashtable returns null for a missing key, so an edge to an unknown object leaves
				// both lists untouched.
				Node n2 = (Node)masterTable[a2];

                // If both nodes aren't null.
				if (n1 != null && n2 != null)
				{
					// Add each other to each other's list.
					n1.edges.Add(a2);
					// Edges are kept symmetric; RemoveEdge and the distance walk both depend on
					// each end listing the other.
					n2.edges.Add(a1);

					// Reset our distanceTable
					distanceTable.Clear();
				}

                // Update our connectedness.
				if (isConnected == ConnectedState.DISCONNECTED)
				{
					// A new edge can only join components, so a connected graph stays CONNECTED
					// and a disconnected one needs rechecking.
					isConnected = ConnectedState.UNKNOWN;
				}
		}

		/// <summary>
		/// Remove an edge between two nodes.
		/// </summary>
		/// <param name="a1"></param>
		/// <param name="a2"></param>
		public void RemoveEdge(Object a1, Object a2)
		{
				// Grab the nodes.
				Node n1 = (Node)masterTable[a1];
				// Missing nodes are ignored in the same way as in AddEdge.
				Node n2 = (Node)masterTable[a2];

                // Make sure both nodes aren't null.
				if (n1 != null && n2 != null)
				{
					// Remove each other from each other's list.
					n1.edges.Remove(a2);
					// ArrayList.Remove drops only the first match, so a pair added twice needs two
					// removals to separate.
					n2.edges.Remove(a1);

					// Reset our distanceTable
					distanceTable.Clear();
				}

                // Update our connectedness.
				if (isConnected == ConnectedState.CONNECTED)
				{
					// Removing an edge can only split a graph, so a known DISCONNECTED state is
					// kept as it is.
					isConnected = ConnectedState.UNKNOWN;
				}
		}
        #endregion

        #region Query Methods
        /// <summary>
		/// Retrieve a list of the neighbors for a given node.
		/// </summary>
        /// <param name="a"></param>
        public ArrayList Neighbors(Object a)
        {
                // Grab the node.
                Node n = (Node)masterTable[a];

                // Make sure the node isn't null.
                if (n == null)
                {
                    // An unknown object gets an empty list rather than null, so callers can
                    // iterate it without a check.
                    return new ArrayList();
                }
                // We need to return a new ArrayList, component by component, because
                // otherwise we may end up with sych issues if we make a method calls on
                // this returned list before we've completed iterating through.
                else return new ArrayList(n.edges);
        }
        #endregion


        /// <summary>
		/// Retreive the distance from one node to another.
		/// </summary>
        /// <param name="a1"></param>
        /// <param name="a2"></param>
		public int Distance(Object a1, Object a2)
		{
            // Grab the object we should be storing our distance under.
            Object key = this.DistanceTableKey(a1, a2);

            // If no entry exists, create it.
            if (distanceTable[key] == null)
            {
                // One breadth-first walk fills in distances from a1 to every node, so later
                // lookups from the same source are served from the table.
                this.PropogateDistance(a1);
            }

            // Now, entry should be filled, so return it.
            return (int) distanceTable[key];
		}

		/// <summary>
		/// Propogates the distances outward from a given node.
		/// </summary>
		/// <param name="aSource">The node to calculate distances for.</param>
		private void PropogateDistance(Object aSource)
		{
			// Nodes still in this list have not been reached; whatever remains after the walk is
			// unreachable from the source.
			ArrayList recordedNodes = new ArrayList(masterTable.Keys);
			ArrayList activeNodes = new ArrayList();
			
			// The source is the first layer at distance 0, and is removed so no neighbour can add
			// it again.
			activeNodes.Add(aSource);
			recordedNodes.Remove(aSource);
			
			int distance = 0;
			// Layer-by-layer breadth-first search: every node in activeNodes sits exactly distance
			// hops from the source.
			while(activeNodes.Count > 0)
			{
				ArrayList newNodes = new ArrayList();

				foreach (Object o in activeNodes)
				{
                    // Insert the distance in both directions
                    distanceTable[this.DistanceTableKey(aSource, o)] = distance;
                    // Stored under both key orders because Distance can be asked with the
                    // arguments either way round.
                    distanceTable[this.DistanceTableKey(o, aSource)] = distance;

            		// Add it's relationships to our new node list.
					foreach (Object element in this.Neighbors(o))
					{
						// Claiming a node the first time it is seen keeps it in a single layer, so
						// each distance is the shortest hop count.
						if (recordedNodes.Contains(element))
						{
							newNodes.Add(element);
                            recordedNodes.Remove(element);
						}
					}
				}
				
                // Use our active nodes.
				activeNodes = newNodes;
                // For a chain A-B-C walked from A, B gets 1 and C gets 2; the loop ends once a
                // layer adds no new nodes.
                distance++;
			}


            // If recordedNodes still has stuff in it, then it isn't connected.
            isConnected = (recordedNodes.Count == 0) ?
                ConnectedState.CONNECTED : ConnectedState.DISCONNECTED;

            // Now, make sure all of the unconnected edges are set to MAX_VALUE
            foreach (Object unconnected in recordedNodes)
            {
                // int.MaxValue marks unreachable pairs, and Distance returns it as the hop count.
                distanceTable[this.DistanceTableKey(aSource, unconnected)] = int.MaxValue;
                distanceTable[this.DistanceTableKey(unconnected, aSource)] = int.MaxValue;
            }

		}

		/// <summary>
		/// Determines if the graph is connected; that is, if it is possible to get from any
        /// given node to any other node.
		/// </summary>
		public bool Connected
		{
			// Only recomputed when UNKNOWN; after a recompute the answer holds until a later edit
			// changes the state.
			get
			{
                // If we need to update our connectivity then do so.
				if (isConnected == ConnectedState.UNKNOWN)
				{
					// If we have no data inside our master table, return true per I-UML.
					if (masterTable.Values.Count == 0)
						isConnected = ConnectedState.CONNECTED;
					else
					{
						// Do a walk in from any node.  There should be one node somewhere in our
						// masterTable	
						IEnumerator e = masterTable.Values.GetEnumerator();
						// Safe to skip checking the MoveNext result because the empty case was
						// handled just above.
						e.MoveNext();
						Node nodeToStart = (Node)e.Current;

						// This will check for connectivity at the same time.
						this.PropogateDistance(nodeToStart.data);

						// Note that we get isConnected is updated during our PropogateDistance.
					}
				}

				// PropogateDistance always sets CONNECTED or DISCONNECTED, so this never sees
				// UNKNOWN after a recompute.
				return isConnected == ConnectedState.CONNECTED;
			}
		}

		/// <summary>
		/// Construct our map, and have it be considered connected.
		/// </summary>
		public NodeGraph()
		{
			// An empty graph starts out CONNECTED, the same answer Connected gives for no nodes.
			masterTable = new Hashtable();
			distanceTable = new Hashtable();
			isConnected = ConnectedState.CONNECTED;
		}

		/// <summary>
		/// Keys into the distance table for the graph are implemented as Strings of form:
        /// "HashUniqueObject1 HashUniqueObject2"
		/// </summary>
		/// <param name="a1"></param>
		/// <param name="a2"></param>
		/// <returns></returns>
		private Object DistanceTableKey(Object a1, Object a2)
		{
			// The key joins the two hash codes with a space, so (a, b) and (b, a) give different
			// keys.
			return a1.GetHashCode() + " " + a2.GetHashCode();
		}
	}
}
