/*
 * Keeps the fixed set of allograph recognizers and routes recognition, training and deletion to
 * them. Recognize sends a stroke group to the first learner whose allograph name matches.
 * TrainStrokes first calls DeleteStrokes to undo earlier training on those strokes, then records
 * the expected result by stroke Id in _whereStrokesAre and hands a single stroke to every learner
 * that produces that result. Deletion looks strokes up in that map to find which learners to tell.
 * When Enabled is false, recognition, training and deletion do nothing. Regression mode, entered
 * through RegressionStart or RegressionMode, resets the learners and tallies per-allograph hits in
 * RegressionAccuracy objects that RegressionEnd returns.
 */
using System;
using System.Collections.Generic;
using Microsoft.Ink;

namespace InputSystem2D
{
    public class UnrecognizedAllographException : Exception
    {
        public UnrecognizedAllographException()
        {
        }
    }

    public class BadAllographFileException : Exception
    {
        public BadAllographFileException()
        {
        }
    }

	/// <summary>
	/// Our list of registered character recognizers. To add a new recognizer... VV
	/// 1. create a class to do the recognition... use Learner_Generic as a model
	/// 2. modify the constructor below to initialize it properly
	/// 3. recompile!
	/// </summary>
	public class Learners
	{
		// so we remember the result of previous Recognize calls, indexed by stroke ID
		private Dictionary<int, Recognition.Result> _whereStrokesAre;
		/// <summary>
		/// Searched in order, so the first learner matching an allograph or result handles it in
		/// Recognize.
		/// </summary>
		private List<MultiLearner> _learners;
		private int _occurencesToConsider;
        private bool _enabled = true;


		// for regression testing
        private bool _regressionMode = false;
        private Dictionary<string, RegressionAccuracy> _regressionResults = null;

		public Learners()
		{
			_whereStrokesAre = new Dictionary<int, Recognition.Result>();

			// our learner list
			_learners = new List<MultiLearner>();
            _learners.Add(new Learner_5S());
            _learners.Add(new Learner_Generic("b6", new Recognition.Result('b'), new Recognition.Result('6')));

			// Set after the list is filled because the setter pushes the value to each learner
			// already in _learners.
			OccurenceToConsider = 3;
		}


		// ask each learner if it recognizes the allograph being asked about
		// if it does, let it try to recognize it
		public bool Recognize(string allograph, Strokes ss, out Recognition.Result res)
		{
            if (_enabled)
            {
                foreach (MultiLearner l in _learners)
                {
                    if (l.IsRecognizerForAllograph(allograph))
                    {
                        res = l.Recognize(ss);

                        // Outside regression mode, the learner's answer is returned with true. In
                        // regression mode, the answer is still written to res, but the method
                        // returns false after scoring.
                        if (!_regressionMode)
                            return true;
                        
                        // if regression, measure accuracy
                        if(!_regressionResults.ContainsKey(allograph))
                            _regressionResults.Add(allograph, new RegressionAccuracy());

                        // A result counts as a success when it equals the learner's Default. This
                        // relies on _regressionResults existing, which holds because only
                        // RegressionStart sets _regressionMode to true and it creates the
                        // dictionary.
                        if (res.Equals(l.Default))
                            _regressionResults[allograph].MarkSuccess();
                        else
                            _regressionResults[allograph].MarkFailure();
                        
                            return false;
                    }
                }
            }

			// Also reached when disabled or when no learner claims the allograph; res gets a
			// default-constructed Result.
			res = new Recognition.Result();     // default
			return false;
		}

        /// <summary>
        /// Unlike DeleteStrokes, this asks learners to drop a stroke only if the Learner treats it
        /// as recent. Strokes never trained are not in _whereStrokesAre and are skipped. Map
        /// entries stay after removal.
        /// </summary>
        public void UserDeletedStrokes(Strokes ss)
        {
            if (_enabled)
            {
                Recognition.Result r;
                foreach (Stroke s in ss)
                {
                    if (_whereStrokesAre.TryGetValue(s.Id, out r))
                    {
                        foreach (MultiLearner l in _learners)
                        {
                            if (l.IsRecognizerForResult(r))
                                l.RemoveTrainingStrokeIfRecent(r, s);
                        }
                    }
                }
            }
        }
		public void DeleteStrokes(Strokes ss)
		{
            if (_enabled)
            {
                Recognition.Result r;
                foreach (Stroke s in ss)
                {
                    if (_whereStrokesAre.TryGetValue(s.Id, out r))
                    {
                        foreach (MultiLearner l in _learners)
                        {
                            if (l.IsRecognizerForResult(r))
                                l.RemoveTrainingStroke(r, s);
                        }
                    }
                }
            }
		}


		public void TrainStrokes(Strokes ss, Recognition.Result expect)
		{
            if (_enabled)
            {
                // Removing earlier training first keeps a retrained stroke from being held under
                // two results. Example: a stroke trained as '5' and then retrained as 's' is
                // removed from the 5/s learner's '5' set before being added as 's'.
                DeleteStrokes(ss);

                // Multi-stroke groups are not trained, matching Learner_Generic.Recognize, which
                // only recognizes single strokes.
                if (ss.Count == 1)
                {
                    _whereStrokesAre[ss[0].Id] = expect;
                    foreach (MultiLearner l in _learners)
                    {
                        if (l.IsRecognizerForResult(expect))
                            l.AddTrainingStroke(expect, ss[0]);
                    }
                }
            }
		}


		/// <summary>
		/// The value is copied to the learners only at set time; a learner added to _learners later
		/// would not receive it.
		/// </summary>
		public int OccurenceToConsider
		{
			get { return _occurencesToConsider; }
			set 
			{
				_occurencesToConsider = value;
				foreach (MultiLearner l in _learners)
					l.OccurencesToConsider = _occurencesToConsider;
			}
		}


		// which result to return if the learner doesn't have enough information
		public void SetDefaults(string allograph, Recognition.Result def)
		{
			// Every learner whose allograph matches gets the new default, not just the first.
			foreach (MultiLearner l in _learners)
			{
				if (l.IsRecognizerForAllograph(allograph))
					l.Default = def;
			}
		}

		public void Reset()
		{
			foreach (MultiLearner l in _learners)
				l.Reset();
		}

        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; }
        }

        public void RegressionStart()
        {
            _regressionMode = true;
            _regressionResults = new Dictionary<string, RegressionAccuracy>();

            Reset();
        }

        public Dictionary<string, RegressionAccuracy> RegressionEnd()
        {
            _regressionMode = false;
            // Hands the tallies to the caller and drops this object's reference, so no later
            // Recognize can add to them.
            Dictionary<string, RegressionAccuracy> Results = _regressionResults;
            _regressionResults = null;

            Reset();
            return Results;
        }
        public bool RegressionMode
        {
            get { return _regressionMode; }
            set
            {
                // Setting false calls RegressionEnd and discards its tallies. Setting true again
                // starts a new, empty set of tallies.
                if (value)
                    RegressionStart();
                else
                    RegressionEnd();
            }
        }

		public class RegressionAccuracy
		{
			private int _ok;
			private int _total;

			public RegressionAccuracy()
			{
				_ok = 0;
				_total = 0;
			}

			public void MarkSuccess()
			{
				_ok++;
				_total++;
			}

			/// <summary>
			/// A failure only grows the total; Failures is derived as total minus successes.
			/// </summary>
			public void MarkFailure()
			{
				_total++;
			}


			public int Successes
			{
				get { return _ok; }
			}
			public int Failures
			{
				get { return _total - _ok; }
			}
			public int Total
			{
				get { return _total; }
			}
			public double Accuracy
			{
				// Example: 3 successes out of 4 gives 0.75. With no results, the division is
				// 0.0/0.0, which yields NaN.
				get { return (double)_ok / (double)_total; }
			}
		}

	}
}
