/*
 * Builds a directed graph of items and consumes it once with Kahn's topological sort. AddNode and
 * AddEdge fill a dictionary keyed by item and a node list kept in insertion order.
 * SortTopologically drains both, calls back for each node and edge it visits, and throws
 * CurveException if edges remain unvisited.
 */
using System.Collections.Generic;
using System.Linq;

public sealed class DependencyGraph<T> {
	public DependencyGraph() {
	}

	public void AddNode(T item) {
		if (!nodes.ContainsKey(item)) {
			var node = new GraphNode(item);
			nodes.Add(item, node);
			nodeList.Add(node);
		}
	}

	public bool ContainsNode(T item) {
		return nodes.ContainsKey(item);
	}

	public bool AreLinked(T first, T second) {
		// Both items must already be nodes, because the dictionary indexer throws for a missing
		// key. Edge direction does not matter here.
		return nodes[first].outgoing.Contains(second) || nodes[second].outgoing.Contains(first);
	}

	public void AddEdge(T from, T to) {
		AddNode(from);
		AddNode(to);
		nodes[from].outgoing.Add(to);
		nodes[to].incoming.Add(from);
	}

	public void ExportNodes(RandomSource random) {
		random.bave(nodeList);
	}

	public void SortTopologically(System.Action<T> visit, System.Action<T, T> visitEdge) {
		// The ready queue starts with every node that has no predecessor, taken in insertion
		// order.
		var ready = new Queue<T>(nodeList.Where(x => x.incoming.Count == 0).Select(x => x.value));
		while (ready.Count > 0) {
			var current = ready.Dequeue();
			var node = nodes[current];
			visit(current);
			foreach (var next in node.outgoing) {
				var nextNode = nodes[next];
				nextNode.incoming.Remove(current);
				visitEdge(current, next);
				if (nextNode.incoming.Count == 0) {
					ready.Enqueue(next);
				}
			}

			// Clearing a visited node's edges means only nodes that were never dequeued still have
			// outgoing edges, and the check below treats any such node as a cycle.
			node.outgoing.Clear();
		}

		if (nodes.Values.Count(y => y.outgoing.Count > 0) > 0) {
			throw new CurveException(StringTable.jmv(-160769687));
		}

		// A successful sort empties the graph, so each graph sorts only once.
		nodes.Clear();
		nodeList.Clear();
	}

	private Dictionary<T, GraphNode> nodes = new Dictionary<T, GraphNode>();
	private List<GraphNode> nodeList = new List<GraphNode>();

	private sealed class GraphNode {
		public GraphNode(T item) {
			value = item;
		}

		public T value;
		public HashSet<T> outgoing = new HashSet<T>();
		public HashSet<T> incoming = new HashSet<T>();
	}
}
