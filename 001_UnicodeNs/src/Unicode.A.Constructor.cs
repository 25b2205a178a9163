/*
 * Declares a public parameterless constructor for nested class A that does nothing.
 */
namespace UnicodeNs
{
  public partial class 
Unicode
  {
    public partial class A
    {
      public A()
      {
      }
    }

  }
}
