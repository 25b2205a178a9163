/*
 * Holds an atom's element number, coordinates and ID, and calls one multicast delegate whenever
 * any of them is set through a property. The constructor writes the fields directly, so building
 * an atom raises no event.
 */
using System;

namespace Viewer
{
    public delegate void ViewerAtomChangedEventHandler(ViewerAtom sender);

    public class ViewerAtom
    {
        private ViewerAtomChangedEventHandler atomChanged = null;

        public event ViewerAtomChangedEventHandler AtomChangedEvent
        {
            add { atomChanged += value; }
            remove { atomChanged -= value; }
        }

        private double x, y, z;
        /// <summary>
        /// Each setter fires the event even when the value is unchanged, so setting X, Y and Z in
        /// turn notifies subscribers three times.
        /// </summary>
        public double X { get { return x; } set { x = value; if (atomChanged != null) { atomChanged(this); } } }
        public double Y { get { return y; } set { y = value; if (atomChanged != null) { atomChanged(this); } } }
        public double Z { get { return z; } set { z = value; if (atomChanged != null) { atomChanged(this); } } }


        private int elementNumber;
        public int ElementNumber { get { return elementNumber; } set { elementNumber = value; if (atomChanged != null) { atomChanged(this); } } }

        private int id;
        public int ID { get { return id; } set { id = value; if (atomChanged != null) { atomChanged(this); } } }

        public ViewerAtom(int elementNum, double xd, double yd, double zd, int idi)
        {
            elementNumber = elementNum; x = xd; y = yd; z = zd; id = idi;
        }

        public Delegate[] ChangeEventClone()
        {
            if (atomChanged == null)
            {
                // An empty array instead of null lets callers loop over the subscribers without a
                // check.
                return new Delegate[] { };
            }
            return atomChanged.GetInvocationList();
        }
    }
}
