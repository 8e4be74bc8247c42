/*
 * Stand-in for the DevExpress grid look-up repository items, written from the callers in this
 * project: drop-down look-ups whose list is described by a grid view. In a grid cell they show as a
 * drop-down of DisplayMember values (see RepositoryItemLookUpEditBase); View keeps the popup layout.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Repository
{
    public class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase
    {
        public GridView View { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    using DevExpress.XtraGrid.Repository;

    public class RepositoryItemGridLookUpEdit : RepositoryItemGridLookUpEditBase
    {
    }

    public class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEditBase
    {
    }
}
