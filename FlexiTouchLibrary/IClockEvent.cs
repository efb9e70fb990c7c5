/*
 * Declares a one-method interface whose ExecuteTimeOutEvent takes nothing and returns nothing.
 */
namespace FlexiTouchLibrary;

public interface IClockEvent
{
    public void ExecuteTimeOutEvent();
}
