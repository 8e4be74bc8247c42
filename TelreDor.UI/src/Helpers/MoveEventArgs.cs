/*
 * Event data holding the moved StateEntity and the direction of the move; TreeCodeListController
 * builds one when it raises OnMove after a successful move.
 */
using System;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DAL.Enums;

namespace TelreDor.UI.Helpers
{
    public class MoveEventArgs : EventArgs
    {
        private StateEntity _item;
        public StateEntity Item
        {
            get { return _item; }
            set { _item = value; }
        }

        private ECodeMoveDirection _direction;
        public ECodeMoveDirection Direction
        {
            get { return _direction; }
            set { _direction = value; }
        }

        public MoveEventArgs(StateEntity item, ECodeMoveDirection direction)
        {
            _item = item;
            _direction = direction;
        }
    }
}
