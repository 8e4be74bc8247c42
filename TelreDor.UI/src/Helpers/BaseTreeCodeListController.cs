/*
 * Abstract contract for a controller that reorders and renumbers StateEntity items in a list whose
 * dotted codes form a tree. Each move has two overloads: one takes the current item explicitly and
 * the other acts on the selected one. Moves return a bool for success, and ErrorLog exposes
 * message text about the last attempt.
 */
using System.Collections.Generic;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DAL.Enums;

namespace TelreDor.UI.Helpers
{
    public abstract class BaseTreeCodeListController
    {
        public abstract bool VerticalMove
            (StateEntity current, ECodeMoveDirection direction);
        public abstract bool HorizontalMove
            (StateEntity current, ECodeMoveDirection direction);
        public abstract bool VerticalMove
            (ECodeMoveDirection direction);
        public abstract bool HorizontalMove
            (ECodeMoveDirection direction);
        public abstract bool Move
            (ECodeMoveDirection direction);
        public abstract bool HasSubItems(List<StateEntity> items);
        public abstract List<StateEntity> SelectDeletedItems(List<StateEntity> items);
        public abstract string ErrorLog { get; }
        /// <summary>
        /// Renumbers the codes of the whole list.
        /// </summary>
        public abstract void CodeRecalculate();
        public abstract StateEntity AfterCreateNew(StateEntity newItem);
    }
}
