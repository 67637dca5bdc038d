/*
 * Describes one module state change raised by TaskManager.SetModuleState: the module, its previous
 * state and the state just stored. A module seen for the first time is registered as Stoped, so
 * its first event reports Stoped as the original state.
 */
namespace DradaRen.Module.MMSearchEventArgs
{
    public class CommonModuleStateChangeEventArgs : MMSearchEventArgs
    {
        private ModuleInterface currentModule;
        private ModuleState originalState;
        private ModuleState currentState;

        public ModuleState OriginalState
        {
            get
            {
                return originalState;
            }
        }

        public ModuleState CurrentState
        {
            get
            {
                return currentState;
            }
        }

        public ModuleInterface CurrentModule
        {
            get { return currentModule; }
        }   
    

        public CommonModuleStateChangeEventArgs(ModuleInterface currentModule, ModuleState originalState, ModuleState currentState)
        {
            this.currentModule = currentModule;
            this.originalState = originalState;
            this.currentState = currentState;
        }
    }
}
