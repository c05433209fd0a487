/*
 * Base action whose Execute and Undo do nothing unless a subclass overrides them.
 */
namespace GameCore {
    public class GameAction {
        public virtual void Execute() {
        }

        public virtual void Undo() {
        }
    }
}
