namespace DradaRen.UI.Controls.TaskCreate
{
    public enum ActiveImg
    {
        None = 0,
        InPause = 1,
        InStart = 2,
        InDelete = 3
    }

    public enum CommandType
    {
        None = 0,
        StopCommand = 1,
        ReSearchCommand = 2,
        StartCommand = 3,
        DataCommand = 4,
        DeleteCommand = 5
    }

    public enum DisplayItemType
    {
        StarttingOrPaused = 0,
        Completed = 1
    }
}
