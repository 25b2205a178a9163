/*
 * Classifies a stroke as one of two fixed outcomes by a majority vote among its nearest training
 * samples. A stroke becomes a vector by running each FeatureAnalyzer classifier over its CuspSet
 * and joining the outputs. Each query merges two pools: vectors read from .feat files, and vectors
 * of live strokes kept by stroke Id so a stroke can be relabelled or withdrawn.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Microsoft.Ink;

namespace InputSystem2D
{
	/// <summary>
	/// A two-outcome k-nearest-neighbour classifier over FeatureAnalyzer vectors.
	/// </summary>
	public class Learner
	{
		private class Sample
		{
			public Recognition.Result result;
			public double[] vector;
			/// <summary>
			/// Set on every sample added by AddTrainingStroke; RemoveTrainingStrokeIfRecent
			/// withdraws only samples that carry it.
			/// </summary>
			public bool recent;
		}

		private readonly Recognition.Result one, two;
		private readonly FeatureAnalyzer analyzer;
		private readonly List<Sample> fileSamples = new List<Sample>();
		/// <summary>
		/// Keyed by Stroke.Id, so training the same stroke again replaces its earlier sample
		/// instead of adding a second vote.
		/// </summary>
		private readonly Dictionary<int, Sample> strokeSamples = new Dictionary<int, Sample>();
		private Recognition.Result _default = new Recognition.Result();
		private int occurencesToConsider = 3;

		internal Learner(Recognition.Result one, Recognition.Result two, FeatureAnalyzer f)
		{
			this.one = one;
			this.two = two;
			analyzer = f;
		}

		public Recognition.Result One { get { return one; } }
		public Recognition.Result Two { get { return two; } }

		public Recognition.Result Default
		{
			get { return _default; }
			set { _default = value; }
		}

		public int OccurencesToConsider
		{
			get { return occurencesToConsider; }
			set { occurencesToConsider = value; }
		}

		private double[] Vector(Stroke s)
		{
			FeaturePointDetector.CuspSet cs = new FeaturePointDetector.CuspSet(s);
			List<double> v = new List<double>();
			foreach (FeatureAnalyzer.Classifier c in analyzer.Classifiers)
				foreach (double d in c(cs))
					v.Add(double.IsNaN(d) || double.IsInfinity(d) ? 0 : d);
			return v.ToArray();
		}

		/// <summary>
		/// The majority outcome of the k nearest samples; Default with fewer samples or a tie.
		/// </summary>
		public Recognition.Result Recognize(Stroke s)
		{
			List<Sample> all = new List<Sample>(fileSamples);
			all.AddRange(strokeSamples.Values);
			if (all.Count < occurencesToConsider)
				return _default;
			double[] v = Vector(s);
			// Sorting by squared distance gives the same order as true distance. Example with k =
			// 3: nearest outcomes one, two, one give votes +1 -1 +1 = 1, so one is returned; an
			// even k can tie at 0 and yield Default.
			all.Sort(delegate (Sample a, Sample b) { return Distance(a.vector, v).CompareTo(Distance(b.vector, v)); });
			int votes = 0;
			for (int i = 0; i < occurencesToConsider; i++)
				votes += all[i].result.Equals(one) ? 1 : -1;
			return votes > 0 ? one : votes < 0 ? two : _default;
		}

		private static double Distance(double[] a, double[] b)
		{
			// Squared Euclidean distance over the shorter vector's length; the root is skipped
			// because it does not change the order.
			double sum = 0;
			for (int i = 0; i < Math.Min(a.Length, b.Length); i++)
				sum += (a[i] - b[i]) * (a[i] - b[i]);
			return sum;
		}

		public void AddTrainingStroke(Recognition.Result r, Stroke s)
		{
			if (!r.Equals(one) && !r.Equals(two))
				return;
			Sample sample = new Sample();
			sample.result = r;
			sample.vector = Vector(s);
			sample.recent = true;
			strokeSamples[s.Id] = sample;
		}

		public void RemoveTrainingStroke(Recognition.Result r, Stroke s)
		{
			Sample sample;
			// Removes only while the stored sample still carries r, so withdrawing an old label
			// leaves a relabelled stroke's sample in place.
			if (strokeSamples.TryGetValue(s.Id, out sample) && sample.result.Equals(r))
				strokeSamples.Remove(s.Id);
		}

		public void RemoveTrainingStrokeIfRecent(Recognition.Result r, Stroke s)
		{
			Sample sample;
			if (strokeSamples.TryGetValue(s.Id, out sample) && sample.recent)
				RemoveTrainingStroke(r, s);
		}

		public void Reset()
		{
			fileSamples.Clear();
			strokeSamples.Clear();
		}

		/// <summary>
		/// Adds the vectors of a .feat file (first line the analyzer's version, then one
		/// comma-separated vector per line) as samples of r. A missing file adds nothing.
		/// </summary>
		public void LoadTrainingStrokesFromFile(Recognition.Result r, string path)
		{
			if (!File.Exists(path))
				return;
			string[] lines = File.ReadAllLines(path);
			// The header must equal analyzer.Version exactly, so vectors from a different feature
			// set are not mixed in.
			if (lines.Length == 0 || lines[0] != analyzer.Version)
			{
				Console.WriteLine("Skipped " + path + ": not a " + analyzer.Version + " file");
				return;
			}
			// The vector length of the analyzer, taken from any stroke.
			int expected = Vector(new Ink().CreateStroke(new System.Drawing.Point[] { new System.Drawing.Point(0, 0), new System.Drawing.Point(100, 100), new System.Drawing.Point(200, 0) })).Length;
			for (int i = 1; i < lines.Length; i++)
			{
				string[] parts = lines[i].Split(',');
				double[] v = new double[parts.Length];
				// A line is kept only with exactly the analyzer's vector length and every field
				// parsing as an invariant-culture number; blank lines are skipped.
				bool ok = parts.Length == expected;
				for (int j = 0; j < parts.Length && ok; j++)
					ok = double.TryParse(parts[j], NumberStyles.Float, CultureInfo.InvariantCulture, out v[j]);
				if (!ok)
				{
					Console.WriteLine("Skipped line " + (i + 1) + " of " + path);
					continue;
				}
				Sample sample = new Sample();
				sample.result = r;
				sample.vector = v;
				fileSamples.Add(sample);
			}
		}
	}
}
