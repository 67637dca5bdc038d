/*
 * Declares three int enums numbered from zero, naming mouse regions, login control screens or busy
 * phases, and commands.
 */
namespace DradaRen.UI.Controls.TaskCreate
{
    public enum MouseLocationEx
    {
        None = 0,
        InStopBtn = 1,
        InDataBtn = 2,
        InDeleteBtn = 3,
    }

    public enum LoginCtlUIType
    {
        Login = 0,
        Register = 1,
        FindPass = 2,
        Logined = 3,
        Loginning = 4,
        Registting = 5,
        LoginOutting = 6,
        Finding = 7,
        /// <summary>
        /// None here is 8, not 0 as elsewhere.
        /// </summary>
        None = 8,
    }

    public enum UserLoginCtlCommandType
    {
        Login = 0,
        Register = 1,
        FindPass = 2,
        LoginOut = 3,
    }
}
