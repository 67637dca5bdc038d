/*
 * Holds the manager state that TaskManager.SetManagerState has just stored;
 * TaskManagerStateChanged handlers receive it after the field is updated.
 */
namespace DradaRen.Module.MMSearchEventArgs
{
    public class CommonManagerStateChangeEventArgs : MMSearchEventArgs
    {

        public CommonManagerStateChangeEventArgs(ManagerState state)
        {
            this.state = state;
        }

        private ManagerState state;
        
        public ManagerState State
        {
            get
            {
                return state;
            }
        }
    }
}
