/*
 * Recognizer for the 5/s allograph. The base constructor builds a Learner with a 5-and-s feature
 * analyzer, then training strokes for each result are loaded from two feature files under the
 * local application-data SegmentationTester folder.
 */
using System;
using Microsoft.Ink;
using System.IO;

namespace InputSystem2D
{
    public class Learner_5S : Learner_Generic
    {
        public Learner_5S() : base("5s", new Recognition.Result('5'), new Recognition.Result('s'), new FeatureAnalyzer_5S())
        {
            _learner.LoadTrainingStrokesFromFile(new Recognition.Result('5'), Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "SegmentationTester"), "allograph_5.feat"));
            _learner.LoadTrainingStrokesFromFile(new Recognition.Result('s'), Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "SegmentationTester"), "allograph_S.feat"));

        }

    }
}
