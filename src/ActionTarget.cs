/*
 * Declares an empty ActionTarget class inside the GameCore namespace.
 */
namespace GameCore {
    public class ActionTarget {
    }
}
