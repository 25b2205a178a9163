/*
 * Implements the members Learners calls by passing each one straight to a single Learner, built
 * once in the constructor from the two results and a feature analyzer. Allograph matching is an
 * exact, case-sensitive string comparison. The Strokes overloads apply the per-stroke call to each
 * stroke, except Recognize.
 */
using System;
using Microsoft.Ink;

namespace InputSystem2D
{
	/// <summary>
	/// Recognizer for a single allograph that can be read as one of two results,
	/// backed by a trainable Learner.
	/// </summary>
	public class Learner_Generic : MultiLearner
	{
		protected Learner _learner;
		protected string _allograph;

		public Learner_Generic(string allograph, Recognition.Result one, Recognition.Result two)
            : this(allograph,one,two,new FeatureAnalyzer())
		{
		}
        /// <summary>
        /// Lets subclasses such as Learner_5S supply a specialized analyzer; the public constructor
        /// uses a plain FeatureAnalyzer.
        /// </summary>
        internal Learner_Generic(string allograph, Recognition.Result one, Recognition.Result two, FeatureAnalyzer f)
        {
            _learner = new Learner(one, two, f);
            _allograph = allograph;
        }

		public Recognition.Result Recognize(Stroke s)
		{
			return _learner.Recognize(s);
		}

		public Recognition.Result Recognize(Strokes ss)
		{
			// Only a one-stroke group is passed to the learner; an empty or multi-stroke group
			// gets Default without recognition.
			if (ss.Count != 1)
				return _learner.Default;
			return _learner.Recognize(ss[0]);
		}


		public bool IsRecognizerForAllograph(string allograph)
		{
			return allograph == _allograph;
		}

		public bool IsRecognizerForResult(Recognition.Result r)
		{
			return r.Equals(_learner.One) || r.Equals(_learner.Two);
		}

		public void RemoveTrainingStrokeIfRecent(Recognition.Result r, Stroke s)
		{
			_learner.RemoveTrainingStrokeIfRecent(r, s);
		}
		public void RemoveTrainingStroke(Recognition.Result r, Stroke s)
		{
			_learner.RemoveTrainingStroke(r, s);
		}
		public void RemoveTrainingStrokeIfRecent(Recognition.Result r, Strokes ss)
		{
			foreach (Stroke s in ss)
				_learner.RemoveTrainingStrokeIfRecent(r, s);
		}
		public void RemoveTrainingStroke(Recognition.Result r, Strokes ss)
		{
			foreach (Stroke s in ss)
				_learner.RemoveTrainingStroke(r, s);
		}

		public void AddTrainingStroke(Recognition.Result r, Stroke s)
		{
			_learner.AddTrainingStroke(r, s);
		}

		public int OccurencesToConsider
		{
			get { return _learner.OccurencesToConsider; }
			set { _learner.OccurencesToConsider = value; }
		}

		public Recognition.Result Default
		{
			get { return _learner.Default; }
			set { _learner.Default = value; }
		}

		public void Reset()
		{
			_learner.Reset();
		}

	}
}
