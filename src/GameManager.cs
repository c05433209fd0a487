/*
 * One shared manager that only records requests: Apply appends each target and ShowMessage each
 * message kind to public lists, duplicates kept, while the title, text and modal flag are dropped.
 */
using System.Collections.Generic;

namespace GameCore {
    public class GameManager {
        public static GameManager Instance = new GameManager();

        public List<ActionTarget> appliedTargets = new List<ActionTarget>();

        public List<MessageCenter.MessageKind> shownMessages = new List<MessageCenter.MessageKind>();

        public void Apply(ActionTarget target) {
            appliedTargets.Add(target);
        }

        public void ShowMessage(MessageCenter.MessageKind kind, string title, string text, bool modal) {
            shownMessages.Add(kind);
        }
    }
}
