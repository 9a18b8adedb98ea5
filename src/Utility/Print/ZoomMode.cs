/*
 * Lists five page zoom choices for printing, ending with custom.
 */
namespace GraphControl.Utility.Print
{
    public enum ZoomMode
    {
        ActualSize,
        FullPage,
        PageWidth,
        TwoPages,
        Custom,
    }
}
