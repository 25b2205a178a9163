/*
 * Builds the selection menus used by an ink input control and gives one place to hide or paint
 * them. The constructor passes the same InkCollector and InputControl to every menu. Only the
 * letter menu also receives the shared SymbolGrabber, and it builds one atom option per symbol.
 */
using System.Windows.Forms;

using Microsoft.Ink;

namespace InputSystem2D {
    public class InputMenuSet {

        SymbolGrabber _sg;
        InkCollector _inkcollector;
        InputControl _inputcontrol;

        // Menus
        LetterSelectionMenu _letterSelectionMenu;
        public LetterSelectionMenu LetterSelectionMenu { get { return _letterSelectionMenu;} }

        MoleculeSelectionMenuNice   _moleculeSelectionMenu;
        public MoleculeSelectionMenuNice MoleculeSelectionMenu { get { return _moleculeSelectionMenu; } }

        MultipleMoleculeSelectionMenu _multipleMoleculeSelectionMenu;
        public MultipleMoleculeSelectionMenu MultipleMoleculeSelectionMenu { get { return _multipleMoleculeSelectionMenu; } }

        public SymbolGrabber SymbolGrabber { get { return _sg; } }

        /// <summary>
        /// The menus are created after _sg exists because the letter menu reads its symbols during
        /// its own construction.
        /// </summary>
        public InputMenuSet(InkCollector ic, InputControl input) {
            _inkcollector = ic;
            _inputcontrol = input;
            _sg = new SymbolGrabber(ic, input);
            // The matcher reads templates of its own: the letter menu stretches the glyphs of _sg.
            FeaturePointDetector.Templates = new SymbolGrabber(ic, input);

            _letterSelectionMenu = new LetterSelectionMenu(ic, input, _sg);
            _moleculeSelectionMenu = new MoleculeSelectionMenuNice(ic, input);
            _multipleMoleculeSelectionMenu = new MultipleMoleculeSelectionMenu(ic, input);
        }

        // Hide all menus
        public void clearAll() {
            // Every menu is hidden, whether or not it is showing.
            _multipleMoleculeSelectionMenu.hide();
            _moleculeSelectionMenu.hide();
            _letterSelectionMenu.hide();
        }

        // Pass event args to children
        public void paint(PaintEventArgs e) {
            // The letter menu does not get paint events here.
            _moleculeSelectionMenu.paint(e);
            _multipleMoleculeSelectionMenu.paint(e);
        }
    }
}
