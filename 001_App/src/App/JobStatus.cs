/*
 * Gives four job status values, numbered 0 to 3, with None last.
 */
namespace App
{
    public enum JobStatus
    {
        Idle = 0,
        Running = 1,
        Finished = 2,
        None = 3,
    }
}
