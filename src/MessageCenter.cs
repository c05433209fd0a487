/*
 * Declares one nested enum, MessageKind, whose only value is Default.
 */
namespace GameCore {
    public class MessageCenter {
        public enum MessageKind {
            Default
        }
    }
}
