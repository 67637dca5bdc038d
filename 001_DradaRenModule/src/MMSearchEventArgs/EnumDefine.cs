namespace DradaRen.Module.MMSearchEventArgs
{
}
