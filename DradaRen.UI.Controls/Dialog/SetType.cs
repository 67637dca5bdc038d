namespace DradaRen.UI.Controls.Dialog
{
    public enum SetType
    {
        Search = 0,
        Export = 1,
        DelRepeat = 2,
        Login = 3,
        DisplayColumn = 4
    }
}
