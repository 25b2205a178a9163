/*
 * Holds the application-wide input settings as one DrawingOptions object, created on construction
 * and replaceable through its property. DrawingOptions is a plain pair of flags that starts with
 * implicit carbons shown and hover info hidden.
 */
namespace InputSystem2D {
    public class InputGlobals {

        DrawingOptions _drawingOptions;
        public DrawingOptions DrawingOptions {
            get { return _drawingOptions; }
            set { _drawingOptions = value; }
        }

        public InputGlobals() {
            _drawingOptions = new DrawingOptions();
        }
    }

    public class DrawingOptions {
        bool _showImplicitCarbons;
        public bool ShowImplicitCarbons {
            get { return _showImplicitCarbons; }
            set { _showImplicitCarbons = value; }
        }

        bool _showHoverInfo;
        public bool ShowHoverInfo {
            get { return _showHoverInfo; }
            set { _showHoverInfo = value; }
        }
    

        public DrawingOptions() {
            _showImplicitCarbons = true;
            _showHoverInfo = false;
        }
    }
}
