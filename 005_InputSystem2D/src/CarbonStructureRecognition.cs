using System.Collections;

namespace InputSystem2D
{
    class CarbonStructureRecognition
    {
        //list of  MoleculeGraph type objects that represent the molecules
        private ArrayList molecules;

        //variable to hold StrokeID's associated with a certain molecule
        ArrayList mv;//Molecule Variable (mv)

        //collection of strokes, from which the strokes can be parsed
        private ArrayList strokes;

        private InputControl _inputControl;



        /// <summary>
        /// All three lists start empty rather than null, so members can enumerate or add to them
        /// straight after construction.
        /// </summary>
        public CarbonStructureRecognition(InputControl ic)
        {
            _inputControl = ic;
            mv = new ArrayList();
            molecules = new ArrayList();
            strokes = new ArrayList();
        }

        
    }

}
