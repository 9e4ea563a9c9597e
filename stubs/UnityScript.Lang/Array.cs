// Stand-in for UnityScript.Lang.Array: UnityScript's untyped growable list.
namespace UnityScript.Lang
{
    public class Array : System.Collections.ArrayList
    {
    }
}
