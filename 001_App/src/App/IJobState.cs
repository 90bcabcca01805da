/*
 * Declares a job contract made of six state flags, a fault getter and five lifecycle controls.
 */
namespace App
{
    /// <summary>
    /// Extending IRibbonHost means implementers must also satisfy that interface.
    /// </summary>
    public interface IJobState : IRibbonHost
    {
        bool IsReady { get; }
        bool IsFaulted { get; }
        bool IsCancelled { get; }
        bool IsPaused { get; }
        bool IsRunning { get; }
        bool IsClosed { get; }
        System.Exception GetFault();
        void Start();
        void Stop();
        void Pause();
        void Resume();
        void Reset();
    }
}
