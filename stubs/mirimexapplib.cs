// Stand-in for the runtime of an outside protection library (mirimexapplib): the program's
// static constructors call Startup(); here it does nothing.
public static class mirimexapplib
{
    public static void Startup()
    {
    }
}
