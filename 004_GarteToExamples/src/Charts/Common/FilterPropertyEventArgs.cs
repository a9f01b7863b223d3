/*
 * Declares the handler signature for events that carry FilterPropertyEvantArgs, with the raising
 * object passed as sender.
 */
namespace GarteTo.Examples.Charts.Common
{
    public delegate void FilterPropertyEventHandler(object sender, FilterPropertyEvantArgs e);
}
