// Stand-ins for the maker's sign-in, registration and message services. MainUIControlEx only declares
// fields of these types, so each is an empty class.
namespace DradaRen.UserManagement
{
    /// <summary>Stand-in for the maker's user sign-in service.</summary>
    public class UserManagerEx
    {
    }

    /// <summary>Stand-in for the maker's connection service.</summary>
    public class ConnectManager
    {
    }
}

namespace DradaRen.UserRegManager
{
    /// <summary>Stand-in for the maker's registration service.</summary>
    public class RegManager
    {
    }
}

namespace DradaRen.MessageManager
{
    /// <summary>Stand-in for the maker's message service.</summary>
    public class MessageManager
    {
    }
}
