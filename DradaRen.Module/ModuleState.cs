/*
 * Run states of each module kept by TaskManager; a module that was never registered reports
 * Stoped.
 */
namespace DradaRen.Module
{
    public enum ModuleState { Running, StartStopping, Stoped }
}
