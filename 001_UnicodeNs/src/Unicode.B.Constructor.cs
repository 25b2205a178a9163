/*
 * Declares a public parameterless constructor for the nested class B, with an empty body.
 */
namespace UnicodeNs
{
  public partial class Unicode
  {
    public partial class B
    {
      public B ()
      {
      }
    }
  }
}
