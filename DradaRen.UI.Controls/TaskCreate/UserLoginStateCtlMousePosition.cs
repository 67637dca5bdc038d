/*
 * Names the mouse region over login status parts; None is zero.
 */
namespace DradaRen.UI.Controls.TaskCreate
{
    public enum UserLoginStateCtlMousePosition
    {
        None = 0,
        InLoginImage = 1,
        InUserName = 2,
        InVipImage = 3,
        InLoginOutImage = 4,
    }
}
