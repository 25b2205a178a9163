/*
 * Small 3D math types: double points, integer points, vectors and rotation quaternions. Points and
 * vectors keep their coordinates in a private three-element array that both the X/Y/Z properties
 * and the indexer read and write. The operators keep points and vectors apart: point minus point
 * gives a vector, point plus or minus vector gives a point, and only vectors scale, add and
 * negate. Wvec also converts to and from System.Drawing.Point, and Wquat builds a rotation from
 * Wvec's angle, cross product and normalization.
 */
using System;

namespace Basics
{
    // Wpt - A simple implementation of 3D points
    public class Wpt {
	// Indexers:
        public double X {
            get { return _p[0]; }
            set { _p[0] = value; }
        }
        public double Y {
            get { return _p[1]; }
            set { _p[1] = value; }
        }
        public double Z {
            get { return _p[2]; }
            set { _p[2] = value; }
        }
        /// <summary>
        /// Index 0 is X, 1 is Y and 2 is Z; any other index throws IndexOutOfRangeException from
        /// the array.
        /// </summary>
        public double this[int i] {
            get { return _p[i]; }
            set { _p[i] = value; }
        }
        
        // Internal rep.
        private readonly double [] _p = new double [3]; 
        public Wpt() { X = Y = Z = 0.0; }
        public Wpt(double x,double y,double z) { X = x; Y = y; Z = z; }
        /// <summary>
        /// Copies the coordinates, so later changes to either point do not affect the other.
        /// </summary>
        public Wpt(Wpt p) { X = p.X; Y = p.Y; Z = p.Z; }
        
        // operator ovewriding to do math with our custom classes
        public static Wpt operator +(Wpt p,Wvec v) { return new Wpt(p.X+v.X,p.Y+v.Y,p.Z+v.Z); }     
        public static Wpt operator +(Wvec v, Wpt p) { return new Wpt(v.X+p.X,v.Y+p.Y,v.Z+p.Z); }
        
        public static Wpt operator -(Wpt p,Wvec v) { return new Wpt(p.X-v.X,p.Y-v.Y,p.Z-v.Z); }
        /// <summary>
        /// The difference of two points is the vector from b to a, e.g. (5,5,0) - (2,1,0) =
        /// (3,4,0).
        /// </summary>
        public static Wvec operator -(Wpt a, Wpt b) {
            return new Wvec(a.X-b.X,a.Y-b.Y,a.Z-b.Z); }
        
        /// <summary>
        /// Coordinates are compared exactly, with no tolerance, so points reached by different
        /// arithmetic can compare unequal.
        /// </summary>
        public static bool operator ==(Wpt a,Wpt b){
            return a.X == b.X && a.Y == b.Y && a.Z == b.Z; }
        public static bool operator !=(Wpt a,Wpt b){
            return ! ( (a.X == b.X && a.Y == b.Y) && a.Z == b.Z); }
        public override bool Equals(object obj) {
            return (obj is Wpt) && ( this == (Wpt)obj);
        }
        
        // override hashcode so we can store these in arrays/lists
        public override int GetHashCode() {
            // Equal points have equal coordinates and therefore equal hashes, which keeps this
            // consistent with Equals for hashed collections.
            return X.GetHashCode() ^ Y.GetHashCode() ^ Z.GetHashCode();
        }
	
        // Conversions:
        //   From/To Wvec.
        public static explicit operator Wvec(Wpt p) {
            // Makes a new vector with the same coordinates; the point and the vector share no
            // storage.
            return new Wvec(p[0],p[1],p[2]); }
        //   Array conversion = copy.
        public static explicit operator double[](Wpt p) { return (double [])p._p.Clone(); }
        
    };

    // Integer point class
    public class Wpt3i {
	// Indexers:
        public int X {
            get { return _p[0]; }
            set { _p[0] = value; }
        }
        public int Y {
            get { return _p[1]; }
            set { _p[1] = value; }
        }
        public int Z {
            get { return _p[2]; }
            set { _p[2] = value; }
        }
        /// <summary>
        /// Same index layout as Wpt: 0, 1 and 2 map to X, Y and Z.
        /// </summary>
        public int this[int i] {
            get { return _p[i]; }
            set { _p[i] = value; }
        }
        
	// Internal rep.
        private int [] _p = new int [3]; 
        public Wpt3i() { X = Y = Z = 0; }
        public Wpt3i(int x,int y,int z) { X = x; Y = y; Z = z; }
        public Wpt3i(Wpt3i p) { X = p.X; Y = p.Y; Z = p.Z; }
    };

    // 3d vector class. It has ops consistent with Wpt.
    public class Wvec
    {
        // Indexers:
        public double X {
            get { return _v[0]; }
            set { _v[0] = value; }
        }
        public double Y {
            get { return _v[1]; }
            set { _v[1] = value; }
        }
        public double Z {
            get { return _v[2]; }
            set { _v[2] = value; }
        }
        public double this[int i] {
            get { return _v[i]; }
            set { _v[i] = value; }
        }
        
        // Internal rep.
        private readonly double [] _v = new double [3]; 
        public Wvec() { X = Y = Z = 0.0; }
        public Wvec(double x,double y,double z) { X = x; Y = y; Z = z; }
        public Wvec(Wvec v) { X = v.X; Y = v.Y; Z = v.Z; }
        /// <summary>
        /// Screen points lie in the XY plane, so Z is set to 0.
        /// </summary>
        public Wvec(System.Drawing.Point p){X = p.X; Y = p.Y; Z = 0.0;}
        /// <summary>
        /// Builds the vector from a to b, e.g. a = (1,2) and b = (4,6) give (3,4,0).
        /// </summary>
        public Wvec(System.Drawing.Point a, System.Drawing.Point b){
            Wvec va = new Wvec(a);
            Wvec vb = new Wvec(b);
            Wvec vec = vb - va;
            X = vec.X;
            Y = vec.Y;
            Z = vec.Z;
        }
        /// <summary>
        /// Z is dropped and X and Y are cast to int, which truncates toward zero: (2.7, -1.5)
        /// becomes (2, -1).
        /// </summary>
        public System.Drawing.Point point() {
            System.Drawing.Point p = new System.Drawing.Point(
                (int) X, (int) Y);
            return p;
        }

        public void Print() { Console.WriteLine(X + " " + Y + " " + Z); }
                
        // operator ovewriting to do math with our custom classes
        public static Wvec operator *(Wvec v,double s) { return new Wvec(v.X*s,v.Y*s,v.Z*s); }
        /// <summary>
        /// Lets the scalar be written on either side by forwarding to the vector-first overload.
        /// </summary>
        public static Wvec operator *(double s,Wvec v) { return v * s; }
        
        public static Wvec operator /(Wvec v,double s) { return new Wvec(v.X/s,v.Y/s,v.Z/s); }

        public static Wvec operator -(Wvec v) { return new Wvec(-v.X,-v.Y,-v.Z); }
        
        public static Wvec operator +(Wvec a, Wvec b) { return new Wvec(a.X+b.X,a.Y+b.Y,a.Z+b.Z); }
        public static Wvec operator -(Wvec a, Wvec b) { return new Wvec(a.X-b.X,a.Y-b.Y,a.Z-b.Z); }
        
        public static bool operator ==(Wvec a,Wvec b){
            return a.X == b.X && a.Y == b.Y && a.Z == b.Z; }
        public static bool operator !=(Wvec a,Wvec b){
            return ! ((a.X == b.X && a.Y == b.Y) && a.Z == b.Z); }
        public override bool Equals(object obj){
            return (obj is Wvec) && ( this == (Wvec)obj);
        }
        public override int GetHashCode(){
            return X.GetHashCode () ^ Y.GetHashCode () ^ Z.GetHashCode ();
        }
        
        public static explicit operator Wpt(Wvec v){
            return new Wpt(v[0],v[1],v[2]);
        }
        /// <summary>
        /// Returns a copy of the internal array, so writing to the result leaves the vector
        /// unchanged.
        /// </summary>
        public static explicit operator double [] (Wvec v){
            return (double [])v._v.Clone();
        }
    
        // math operation
        public double Angle(Wvec b){
            // Returns the angle in radians from the cosine formula, e.g. (1,0,0) and (2,0,0) give
            // 2/(1*2) = 1, so the angle is 0.
            double d = Dot(b);
            double val = d/(Length()*b.Length());
            // Rounding can push the cosine slightly past ±1, where Math.Acos returns NaN; clamping
            // keeps it in range.
            val = Math.Min(1.0,Math.Max(-1.0,val));
            val = Math.Acos(val);
            return val;
        }
        public double Dot(Wvec b){
            return X * b.X + Y * b.Y + Z * b.Z;
        }
        public static double Dot(Wvec a,Wvec b){
            return a.Dot(b);
        }
        public double Length2(){
            return Dot(this);
        }
        public double Length(){
            return Math.Sqrt(Length2());
        }
        /// <summary>
        /// Right-handed cross product: (1,0,0) x (0,1,0) = (0,0,1).
        /// </summary>
        public Wvec Cross(Wvec b){
            return new Wvec(Y*b.Z-Z*b.Y,
        			    Z*b.X-X*b.Z,
        			    X*b.Y-Y*b.X);
        }
        public static Wvec Cross(Wvec a,Wvec b){
            return a.Cross(b);
        }
        
        // dealing with directions mostly but also point translations.
        public Wvec Normalized(){
            // Scales to unit length, e.g. (3,4,0) has length 5 and becomes (0.6,0.8,0).
            double len = Length();
            if(len == 0.0)
                throw new DivideByZeroException("Yow, attempt to normalize a zero-length vector!");
            return this/len;
        }
        
        // print
        public override string ToString() {
            return "["+X+","+Y+","+Z+"]";
        }
    };

    // Unit quaternion representing rotations/spherical ops.
    public class Wquat
    {
        // properties
        private double _vx;
        private double _vy;
        private double _vz;
        private double _w;
        /// <summary>
        /// The getter builds a new Wvec every time, so changing a component of the result does not
        /// change the quaternion; assign V as a whole instead.
        /// </summary>
        public Wvec V {
            get { return new Wvec(_vx, _vy, _vz); }
            set {
                _vx = value[0];
                _vy = value[1];
                _vz = value[2];
            }
        }
        public double W { get { return _w; } set { _w = value; } }

        // constructors
        public Wquat () { _vx = _vy = _vz = 0.0; _w = 1.0; }
        public Wquat(Wvec v,double w) {
            V = v; W = w;
        }

        // multiplication
        public static Wquat operator *(Wquat a,Wquat b){
            // Quaternion product: the vector part is a.v x b.v + a.w*b.v + b.w*a.v and the scalar
            // part is a.w*b.w - a.v·b.v. The cross term makes the order of a and b matter.
            return new Wquat(a.V.Cross(b.V)+a.W*b.V+b.W*a.V,a.W*b.W-a.V.Dot(b.V));
        }

        // quaternion factory
        public static Wquat Rotate(Wvec v1, Wvec v2) {
            // Returns a Quaternion that rotates from v1 to v2.
            double half = v1.Angle(v2) / 2.0;
            // The axis is the normalized cross product and the angle is split in half. For v1 =
            // (1,0,0) and v2 = (0,1,0) the half angle is π/4, giving V = (0,0,0.707) and W =
            // 0.707. Parallel or zero-length inputs give a zero cross product, so Normalized
            // throws.
            return new Wquat(
                v1.Cross(v2).Normalized() * Math.Sin(half),
                Math.Cos(half));
        }

    };
}
