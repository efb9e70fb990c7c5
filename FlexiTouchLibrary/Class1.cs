/*
 * Declares an empty sealed class with no members.
 */
namespace FlexiTouchLibrary {
    public sealed class Class1 {
    }
}
