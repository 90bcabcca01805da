namespace App
{
    // The record writer's type, named by CommonTypes.cs; its members are in the other BinaryRecordWriter pieces.
    public partial class BinaryRecordWriter
    {
    }
}
