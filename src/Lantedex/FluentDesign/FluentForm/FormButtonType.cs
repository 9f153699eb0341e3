namespace Lantedex.FluentDesign.FluentForm
{
    /// <summary>
    /// Kind of a caption button; FormButton picks its box size from it and FluentForm its action.
    /// </summary>
    public enum FormButtonType
    {
        Close,
        Maximize,
        Minimize,
        MainMenu
    }
}
