// Copies of the types the licence code needs from SimpleSheets/Class1.cs and All.cs, which are not in this
// branch's build yet (they come in with the start). Delete this file when those two files join the build;
// Class1.cs's Step already has the File and Registry members below.
namespace App
{
    public enum Step
    {
        First ,
        Second ,
        Third ,
        Fourth ,
        File = First,
        Registry = Second,
    }
    internal sealed class AssemblyInfoHolder
    {
        internal static System.Reflection.AssemblyName AssemblyInfo;
    }
    public enum StateFlag : int {
        Off = 0,
        On = 1,
    }
    internal sealed class InstanceHolder21 {
        internal static object SharedObject;
    }
    internal sealed class InstanceHolder87 {
        internal static BinaryRecordWriter SharedState;
    }
}
