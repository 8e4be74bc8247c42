/*
 * Bridges the base class's StateEntity overrides to the typed T members of this controller.
 */
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DAL.Enums;

namespace TelreDor.UI.Helpers
{
    public partial class TreeCodeListController<T>
    {
        public override bool VerticalMove(StateEntity current, ECodeMoveDirection direction)
        {
            // as T yields null for an entity of another type and passes it on, while the cast in
            // AfterCreateNew throws InvalidCastException instead.
            return this._VerticalMove(current as T, direction);
        }

        public override bool HorizontalMove(StateEntity current, ECodeMoveDirection direction)
        {
            return this._HorizontalMove(current as T, direction);
        }

        public override StateEntity AfterCreateNew(StateEntity newItem)
        {
            return this.AfterCreateNew((T)newItem);
        }
    }
}
