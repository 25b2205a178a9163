/*
 * Contract for a stroke recognizer that maps one stroke or a group of strokes to a recognition
 * result. It learns as training strokes are added or removed. It also tells which allographs and
 * results it handles, holds a default result and an occurrence count, and can be reset.
 */
using Microsoft.Ink;
using System.Windows.Forms;
using Basics;

namespace InputSystem2D
{
	public interface MultiLearner
	{
		Recognition.Result Recognize(Strokes ss);
		Recognition.Result Recognize(Stroke s);
		bool IsRecognizerForAllograph(string allograph);
		bool IsRecognizerForResult(Recognition.Result r);
		void RemoveTrainingStrokeIfRecent(Recognition.Result r, Stroke s);
		void RemoveTrainingStroke(Recognition.Result r, Stroke s);
		void RemoveTrainingStrokeIfRecent(Recognition.Result r, Strokes ss);
		void RemoveTrainingStroke(Recognition.Result r, Strokes ss);
		void AddTrainingStroke(Recognition.Result r, Stroke s);
		int OccurencesToConsider{get;set;}
		Recognition.Result Default{get;set;}
		void Reset();
	}
}
