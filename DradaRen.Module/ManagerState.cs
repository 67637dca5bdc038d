/*
 * Lifecycle states of the task manager; StopAll moves it through StartStopping to Stoped.
 */
namespace DradaRen.Module
{
    public enum ManagerState { StartRunning, Running, StartStopping, Stoped }
}
