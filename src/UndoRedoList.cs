using System.Collections.Generic;
namespace GardaVio
{
    public class UndoRedoList
    {
        /// <summary>
        /// Maximum number of stored actions; CheckOverFlow trims the oldest ones beyond this.
        /// </summary>
        private const int Size = 100;
        private List<UndoRedo> ActionsList;
        /// <summary>
        /// Index of the last applied action, where -1 means nothing to undo; Undo returns it and
        /// steps back, and Redo steps forward and returns.
        /// </summary>
        public int CurrentPosition;

        public UndoRedoList()
        {
            ActionsList = new List<UndoRedo>();
            CurrentPosition = -1;
        }

        public void AddAction(UndoRedo UR, bool UpdatePointer)
        {
            // With the pointer updated, actions after the current one are dropped first, so a new
            // action ends the redo history; otherwise the action is appended past the current
            // position and Redo can reach it.
            if (UpdatePointer)
            {
                RemoveNext();
                ActionsList.Add(UR);
                CurrentPosition = ActionsList.Count - 1;
            }
            else
            {
                ActionsList.Add(UR);
            }

            CheckOverFlow();
        }

        // Removes old items
        private void CheckOverFlow()
        {
            if (ActionsList.Count > Size)
            {
                // The position moves back with each entry trimmed from the front, so it stays on
                // the same action.
                while (ActionsList.Count > Size)
                {
                    ActionsList.RemoveAt(0);
                    CurrentPosition--;
                }
            }
        }

        public UndoRedo Undo()
        {
            if (CurrentPosition < 0)
            {
                return null;
            }

            // Pulls a position left past the end back to the last entry, since the public field
            // can be set from outside.
            if (CurrentPosition > ActionsList.Count - 1)
            {
                CurrentPosition = ActionsList.Count - 1;
            }

            return ActionsList[CurrentPosition--];
        }

        public UndoRedo Redo()
        {
            // Reached the limit
            if (CurrentPosition >= ActionsList.Count - 1)
            {
                return null;
            }

            return ActionsList[++CurrentPosition];
        }

        public void RemoveNext()
        {
            if (CurrentPosition < ActionsList.Count - 1)
            {
                // Example: five actions with position 1 removes indexes 4, 3 and 2, leaving two.
                while (CurrentPosition < ActionsList.Count - 1)
                {
                    ActionsList.RemoveAt(ActionsList.Count - 1);
                }

                CurrentPosition = ActionsList.Count - 1;
            }
        }

        public List<UndoRedo> GetActionList()
        {
            // Returns the live list, so changes the caller makes alter the history.
            return ActionsList;
        }
    }
}
