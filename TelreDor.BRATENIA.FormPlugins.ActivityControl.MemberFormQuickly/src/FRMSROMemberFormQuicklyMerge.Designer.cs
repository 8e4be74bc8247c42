  namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.MemberFormQuickly
  {
      using System;
      using System.Collections.Generic;
  
      using System.Windows.Forms;
      using System.ComponentModel;
      using System.Drawing;
      using DevExpress.XtraEditors;
      using DevExpress.XtraEditors.Controls;
      using DevExpress.XtraEditors.Repository;
      using DevExpress.XtraGrid;
      using DevExpress.XtraGrid.Columns;
      using DevExpress.XtraGrid.Repository;
      using DevExpress.XtraGrid.Views.Base;
      using DevExpress.XtraGrid.Views.Grid;
  
      using TelreDor.UI.Core.Forms.WinForm;
      using TelreDor.Common.Core.Parameters;
      using TelreDor.Common;
  
      using TelreDor.WCFServer.DAL;
      using TelreDor.WCFServer.DAL.Enums;
      using TelreDor.WCFServer.DataContracts;  
      using TelreDor.WCFServer.DataContracts.Base;  
      using TelreDor.UI.Core.Events;
  
      using TelreDor.BRATENIA.FormPlugins.ActivityControl.MemberFormQuickly.Core;
  
  
      partial class FRMSROMemberFormQuicklyMerge
      {
          private IContainer components;
          private GridControl dgvMerge;
          private GridView gridView1;
          private BindingSource mergeItemBindingSource;
          private LinkLabel lblPath;
          private System.Windows.Forms.ImageList statusImgList;
  
          protected override void Dispose(bool disposing)
          {
              if (disposing && (components != null))
              {
                  components.Dispose();
              }
              base.Dispose(disposing);
          }
  
          #region Windows Form Designer generated code
  
          private void InitializeComponent()
          {
              this.components = new System.ComponentModel.Container();
              GridLevelNode gridLevelNode1 = new GridLevelNode();
              GridLevelNode gridLevelNode2 = new GridLevelNode();
              GridLevelNode gridLevelNode3 = new GridLevelNode();
              GridLevelNode gridLevelNode4 = new GridLevelNode();
              GridLevelNode gridLevelNode5 = new GridLevelNode();
              GridLevelNode gridLevelNode6 = new GridLevelNode();
              GridLevelNode gridLevelNode7 = new GridLevelNode();
              GridLevelNode gridLevelNode8 = new GridLevelNode();
              System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMSROMemberFormQuicklyMerge));
              this.colIsAcceptChanges1 = new DevExpress.XtraGrid.Columns.GridColumn();
              this.colSubItemName = new DevExpress.XtraGrid.Columns.GridColumn();
              this.colLastValue = new DevExpress.XtraGrid.Columns.GridColumn();
              this.colNewValue = new DevExpress.XtraGrid.Columns.GridColumn();
              this.dgvMerge = new DevExpress.XtraGrid.GridControl();
              this.mergeItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
              this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
              this.colIsAcceptChanges = new DevExpress.XtraGrid.Columns.GridColumn();
              this.colChangeTypeId = new DevExpress.XtraGrid.Columns.GridColumn();
              this.colItemName = new DevExpress.XtraGrid.Columns.GridColumn();
              this.repBool = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
              this.repDateTime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
              this.repString = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
              this.repLookUp = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
              this.repGrLookUp = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
              this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
              this.repSeachLookUp = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
              this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
              this.repImageCombobox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
              this.statusImgList = new System.Windows.Forms.ImageList(this.components);
              this.repGrLookUpLeft = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
              this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
              this.repSearchLookUpLeft = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
              this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
              this.colIsAcceptChanges2 = new DevExpress.XtraGrid.Columns.GridColumn();
              this.colItemName1 = new DevExpress.XtraGrid.Columns.GridColumn();
              this.colIsAcceptChanges3 = new DevExpress.XtraGrid.Columns.GridColumn();
              this.colSubItemName1 = new DevExpress.XtraGrid.Columns.GridColumn();
              this.colLastValue1 = new DevExpress.XtraGrid.Columns.GridColumn();
              this.colNewValue1 = new DevExpress.XtraGrid.Columns.GridColumn();
              this.colIsAcceptChanges4 = new DevExpress.XtraGrid.Columns.GridColumn();
              this.colItemName2 = new DevExpress.XtraGrid.Columns.GridColumn();
              this.colIsAcceptChanges5 = new DevExpress.XtraGrid.Columns.GridColumn();
              this.colSubItemName2 = new DevExpress.XtraGrid.Columns.GridColumn();
              this.colLastValue2 = new DevExpress.XtraGrid.Columns.GridColumn();
              this.colNewValue2 = new DevExpress.XtraGrid.Columns.GridColumn();
              this.colIsAcceptChanges6 = new DevExpress.XtraGrid.Columns.GridColumn();
              this.colItemName3 = new DevExpress.XtraGrid.Columns.GridColumn();
              this.colIsAcceptChanges7 = new DevExpress.XtraGrid.Columns.GridColumn();
              this.colSubItemName3 = new DevExpress.XtraGrid.Columns.GridColumn();
              this.colLastValue3 = new DevExpress.XtraGrid.Columns.GridColumn();
              this.colNewValue3 = new DevExpress.XtraGrid.Columns.GridColumn();
              this.lblPath = new System.Windows.Forms.LinkLabel();
              this.btnCancel = new TelreDor.UI.Core.Controls.Base.BaseButton();
              this.btnOk = new TelreDor.UI.Core.Controls.Base.BaseButton();
              ((System.ComponentModel.ISupportInitialize)(this.dgvMerge)).BeginInit();
              ((System.ComponentModel.ISupportInitialize)(this.mergeItemBindingSource)).BeginInit();
              ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
              ((System.ComponentModel.ISupportInitialize)(this.repBool)).BeginInit();
              ((System.ComponentModel.ISupportInitialize)(this.repDateTime)).BeginInit();
              ((System.ComponentModel.ISupportInitialize)(this.repDateTime.VistaTimeProperties)).BeginInit();
              ((System.ComponentModel.ISupportInitialize)(this.repString)).BeginInit();
              ((System.ComponentModel.ISupportInitialize)(this.repLookUp)).BeginInit();
              ((System.ComponentModel.ISupportInitialize)(this.repGrLookUp)).BeginInit();
              ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
              ((System.ComponentModel.ISupportInitialize)(this.repSeachLookUp)).BeginInit();
              ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
              ((System.ComponentModel.ISupportInitialize)(this.repImageCombobox)).BeginInit();
              ((System.ComponentModel.ISupportInitialize)(this.repGrLookUpLeft)).BeginInit();
              ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
              ((System.ComponentModel.ISupportInitialize)(this.repSearchLookUpLeft)).BeginInit();
              ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
              this.SuspendLayout();
              // 
              // colIsAcceptChanges1
              // 
              this.colIsAcceptChanges1.FieldName = "IsAcceptChanges";
              this.colIsAcceptChanges1.MaxWidth = 90;
              this.colIsAcceptChanges1.Name = "colIsAcceptChanges1";
              this.colIsAcceptChanges1.Visible = true;
              this.colIsAcceptChanges1.VisibleIndex = 0;
              // 
              // colSubItemName
              // 
              this.colSubItemName.FieldName = "SubItemName";
              this.colSubItemName.MaxWidth = 300;
              this.colSubItemName.MinWidth = 300;
              this.colSubItemName.Name = "colSubItemName";
              this.colSubItemName.OptionsColumn.ReadOnly = true;
              this.colSubItemName.Visible = true;
              this.colSubItemName.VisibleIndex = 1;
              // 
              // colLastValue
              // 
              this.colLastValue.FieldName = "LastValue";
              this.colLastValue.Name = "colLastValue";
              this.colLastValue.Visible = true;
              this.colLastValue.VisibleIndex = 2;
              // 
              // colNewValue
              // 
              this.colNewValue.FieldName = "NewValue";
              this.colNewValue.Name = "colNewValue";
              this.colNewValue.Visible = true;
              this.colNewValue.VisibleIndex = 3;
              // 
              // dgvMerge
              // 
              this.dgvMerge.Anchor = ((AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
              | System.Windows.Forms.AnchorStyles.Left) 
              | System.Windows.Forms.AnchorStyles.Right)));
              this.dgvMerge.DataSource = this.mergeItemBindingSource;
              this.dgvMerge.EmbeddedNavigator.Buttons.Append.Visible = false;
              this.dgvMerge.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
              this.dgvMerge.EmbeddedNavigator.Buttons.Edit.Visible = false;
              this.dgvMerge.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
              this.dgvMerge.EmbeddedNavigator.Buttons.Remove.Visible = false;
              gridLevelNode1.RelationName = "MergeItemList";
              gridLevelNode2.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
              gridLevelNode1});
              gridLevelNode2.RelationName = "MergeSubItemList";
              gridLevelNode3.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
              gridLevelNode2});
              gridLevelNode3.RelationName = "MergeItemList";
              gridLevelNode4.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
              gridLevelNode3});
              gridLevelNode4.RelationName = "MergeSubItemList";
              gridLevelNode5.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
              gridLevelNode4});
              gridLevelNode5.RelationName = "MergeItemList";
              gridLevelNode6.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
              gridLevelNode5});
              gridLevelNode6.RelationName = "MergeSubItemList";
              gridLevelNode7.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
              gridLevelNode6});
              gridLevelNode7.RelationName = "MergeItemList";
              gridLevelNode8.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
              gridLevelNode7});
              gridLevelNode8.RelationName = "MergeSubItemList";
              this.dgvMerge.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
              gridLevelNode8});
              this.dgvMerge.Location = new System.Drawing.Point(16, 68);
              this.dgvMerge.MainView = this.gridView1;
              this.dgvMerge.Name = "dgvMerge";
              this.dgvMerge.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
              this.repBool,
              this.repDateTime,
              this.repString,
              this.repLookUp,
              this.repGrLookUp,
              this.repSeachLookUp,
              this.repImageCombobox,
              this.repGrLookUpLeft,
              this.repSearchLookUpLeft});
              this.dgvMerge.Size = new System.Drawing.Size(1040, 370);
              this.dgvMerge.TabIndex = 4;
              this.dgvMerge.UseEmbeddedNavigator = true;
              this.dgvMerge.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
              this.gridView1});
              this.dgvMerge.DefaultViewChanged += new System.EventHandler(this.dgvMerge_DefaultViewChanged);
              // 
              // mergeItemBindingSource
              // 
              this.mergeItemBindingSource.DataSource = typeof(TelreDor.BRATENIA.FormPlugins.ActivityControl.MemberFormQuickly.Core.MergeItem);
              // 
              // gridView1
              // 
              this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
              this.colIsAcceptChanges,
              this.colChangeTypeId,
              this.colItemName});
              this.gridView1.GridControl = this.dgvMerge;
              this.gridView1.Name = "gridView1";
              this.gridView1.OptionsDetail.AutoZoomDetail = true;
              this.gridView1.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckAllDetails;
              // 
              // colIsAcceptChanges
              // 
              this.colIsAcceptChanges.FieldName = "IsAcceptChanges";
              this.colIsAcceptChanges.Name = "colIsAcceptChanges";
              this.colIsAcceptChanges.Visible = true;
              this.colIsAcceptChanges.VisibleIndex = 0;
              // 
              // colChangeTypeId
              // 
              this.colChangeTypeId.FieldName = "ChangeTypeId";
              this.colChangeTypeId.Name = "colChangeTypeId";
              this.colChangeTypeId.OptionsColumn.ReadOnly = true;
              this.colChangeTypeId.Visible = true;
              this.colChangeTypeId.VisibleIndex = 1;
              // 
              // colItemName
              // 
              this.colItemName.FieldName = "ItemName";
              this.colItemName.Name = "colItemName";
              this.colItemName.OptionsColumn.ReadOnly = true;
              this.colItemName.Visible = true;
              this.colItemName.VisibleIndex = 2;
              // 
              // repBool
              // 
              this.repBool.AutoHeight = false;
              this.repBool.Name = "repBool";
              // 
              // repDateTime
              // 
              this.repDateTime.AutoHeight = false;
              this.repDateTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
              new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
              this.repDateTime.Name = "repDateTime";
              this.repDateTime.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
              new DevExpress.XtraEditors.Controls.EditorButton()});
              // 
              // repString
              // 
              this.repString.AutoHeight = false;
              this.repString.Name = "repString";
              // 
              // repLookUp
              // 
              this.repLookUp.AutoHeight = false;
              this.repLookUp.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
              new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
              this.repLookUp.Name = "repLookUp";
              // 
              // repGrLookUp
              // 
              this.repGrLookUp.AutoHeight = false;
              this.repGrLookUp.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
              new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
              this.repGrLookUp.Name = "repGrLookUp";
              this.repGrLookUp.View = this.repositoryItemGridLookUpEdit1View;
              // 
              // repositoryItemGridLookUpEdit1View
              // 
              this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
              this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
              this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
              this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
              // 
              // repSeachLookUp
              // 
              this.repSeachLookUp.AutoHeight = false;
              this.repSeachLookUp.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
              new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
              this.repSeachLookUp.Name = "repSeachLookUp";
              this.repSeachLookUp.View = this.repositoryItemSearchLookUpEdit1View;
              // 
              // repositoryItemSearchLookUpEdit1View
              // 
              this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
              this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
              this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
              this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
              // 
              // repImageCombobox
              // 
              this.repImageCombobox.AutoHeight = false;
              this.repImageCombobox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
              new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
              this.repImageCombobox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
              new DevExpress.XtraEditors.Controls.ImageComboBoxItem(" ", "0", 4),
              new DevExpress.XtraEditors.Controls.ImageComboBoxItem(" ", "1", 0),
              new DevExpress.XtraEditors.Controls.ImageComboBoxItem(" ", "2", 1),
              new DevExpress.XtraEditors.Controls.ImageComboBoxItem(" ", "3", 2),
              new DevExpress.XtraEditors.Controls.ImageComboBoxItem(" ", "4", 3)});
              this.repImageCombobox.LargeImages = this.statusImgList;
              this.repImageCombobox.Name = "repImageCombobox";
              this.repImageCombobox.SmallImages = this.statusImgList;
              // 
              // statusImgList
              // 
              this.statusImgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("statusImgList.ImageStream")));
              this.statusImgList.TransparentColor = System.Drawing.Color.Transparent;
              this.statusImgList.Images.SetKeyName(0, "Equal.png");
              this.statusImgList.Images.SetKeyName(1, "Added.png");
              this.statusImgList.Images.SetKeyName(2, "Deleted.png");
              this.statusImgList.Images.SetKeyName(3, "notEqual.png");
              this.statusImgList.Images.SetKeyName(4, "BottomBackGround.png");
              // 
              // repGrLookUpLeft
              // 
              this.repGrLookUpLeft.AutoHeight = false;
              this.repGrLookUpLeft.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
              new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
              this.repGrLookUpLeft.Name = "repGrLookUpLeft";
              this.repGrLookUpLeft.View = this.gridView2;
              // 
              // gridView2
              // 
              this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
              this.gridView2.Name = "gridView2";
              this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
              this.gridView2.OptionsView.ShowGroupPanel = false;
              // 
              // repSearchLookUpLeft
              // 
              this.repSearchLookUpLeft.AutoHeight = false;
              this.repSearchLookUpLeft.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
              new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
              this.repSearchLookUpLeft.Name = "repSearchLookUpLeft";
              this.repSearchLookUpLeft.View = this.gridView3;
              // 
              // gridView3
              // 
              this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
              this.gridView3.Name = "gridView3";
              this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
              this.gridView3.OptionsView.ShowGroupPanel = false;
              // 
              // colIsAcceptChanges2
              // 
              this.colIsAcceptChanges2.FieldName = "IsAcceptChanges";
              this.colIsAcceptChanges2.MaxWidth = 90;
              this.colIsAcceptChanges2.Name = "colIsAcceptChanges2";
              this.colIsAcceptChanges2.Visible = true;
              this.colIsAcceptChanges2.VisibleIndex = 0;
              // 
              // colItemName1
              // 
              this.colItemName1.FieldName = "ItemName";
              this.colItemName1.Name = "colItemName1";
              this.colItemName1.Visible = true;
              this.colItemName1.VisibleIndex = 1;
              // 
              // colIsAcceptChanges3
              // 
              this.colIsAcceptChanges3.FieldName = "IsAcceptChanges";
              this.colIsAcceptChanges3.MaxWidth = 90;
              this.colIsAcceptChanges3.Name = "colIsAcceptChanges3";
              this.colIsAcceptChanges3.Visible = true;
              this.colIsAcceptChanges3.VisibleIndex = 0;
              // 
              // colSubItemName1
              // 
              this.colSubItemName1.FieldName = "SubItemName";
              this.colSubItemName1.MaxWidth = 300;
              this.colSubItemName1.MinWidth = 300;
              this.colSubItemName1.Name = "colSubItemName1";
              this.colSubItemName1.OptionsColumn.ReadOnly = true;
              this.colSubItemName1.Visible = true;
              this.colSubItemName1.VisibleIndex = 1;
              // 
              // colLastValue1
              // 
              this.colLastValue1.FieldName = "LastValue";
              this.colLastValue1.Name = "colLastValue1";
              this.colLastValue1.Visible = true;
              this.colLastValue1.VisibleIndex = 2;
              // 
              // colNewValue1
              // 
              this.colNewValue1.FieldName = "NewValue";
              this.colNewValue1.Name = "colNewValue1";
              this.colNewValue1.Visible = true;
              this.colNewValue1.VisibleIndex = 3;
              // 
              // colIsAcceptChanges4
              // 
              this.colIsAcceptChanges4.FieldName = "IsAcceptChanges";
              this.colIsAcceptChanges4.MaxWidth = 90;
              this.colIsAcceptChanges4.Name = "colIsAcceptChanges4";
              this.colIsAcceptChanges4.Visible = true;
              this.colIsAcceptChanges4.VisibleIndex = 0;
              // 
              // colItemName2
              // 
              this.colItemName2.FieldName = "ItemName";
              this.colItemName2.Name = "colItemName2";
              this.colItemName2.Visible = true;
              this.colItemName2.VisibleIndex = 1;
              // 
              // colIsAcceptChanges5
              // 
              this.colIsAcceptChanges5.FieldName = "IsAcceptChanges";
              this.colIsAcceptChanges5.MaxWidth = 90;
              this.colIsAcceptChanges5.Name = "colIsAcceptChanges5";
              this.colIsAcceptChanges5.Visible = true;
              this.colIsAcceptChanges5.VisibleIndex = 0;
              // 
              // colSubItemName2
              // 
              this.colSubItemName2.FieldName = "SubItemName";
              this.colSubItemName2.MaxWidth = 300;
              this.colSubItemName2.MinWidth = 300;
              this.colSubItemName2.Name = "colSubItemName2";
              this.colSubItemName2.OptionsColumn.ReadOnly = true;
              this.colSubItemName2.Visible = true;
              this.colSubItemName2.VisibleIndex = 1;
              // 
              // colLastValue2
              // 
              this.colLastValue2.FieldName = "LastValue";
              this.colLastValue2.Name = "colLastValue2";
              this.colLastValue2.Visible = true;
              this.colLastValue2.VisibleIndex = 2;
              // 
              // colNewValue2
              // 
              this.colNewValue2.FieldName = "NewValue";
              this.colNewValue2.Name = "colNewValue2";
              this.colNewValue2.Visible = true;
              this.colNewValue2.VisibleIndex = 3;
              // 
              // colIsAcceptChanges6
              // 
              this.colIsAcceptChanges6.FieldName = "IsAcceptChanges";
              this.colIsAcceptChanges6.MaxWidth = 90;
              this.colIsAcceptChanges6.Name = "colIsAcceptChanges6";
              this.colIsAcceptChanges6.Visible = true;
              this.colIsAcceptChanges6.VisibleIndex = 0;
              // 
              // colItemName3
              // 
              this.colItemName3.FieldName = "ItemName";
              this.colItemName3.Name = "colItemName3";
              this.colItemName3.Visible = true;
              this.colItemName3.VisibleIndex = 1;
              // 
              // colIsAcceptChanges7
              // 
              this.colIsAcceptChanges7.FieldName = "IsAcceptChanges";
              this.colIsAcceptChanges7.MaxWidth = 90;
              this.colIsAcceptChanges7.Name = "colIsAcceptChanges7";
              this.colIsAcceptChanges7.Visible = true;
              this.colIsAcceptChanges7.VisibleIndex = 0;
              // 
              // colSubItemName3
              // 
              this.colSubItemName3.FieldName = "SubItemName";
              this.colSubItemName3.MaxWidth = 300;
              this.colSubItemName3.MinWidth = 300;
              this.colSubItemName3.Name = "colSubItemName3";
              this.colSubItemName3.OptionsColumn.ReadOnly = true;
              this.colSubItemName3.Visible = true;
              this.colSubItemName3.VisibleIndex = 1;
              // 
              // colLastValue3
              // 
              this.colLastValue3.FieldName = "LastValue";
              this.colLastValue3.Name = "colLastValue3";
              this.colLastValue3.Visible = true;
              this.colLastValue3.VisibleIndex = 2;
              // 
              // colNewValue3
              // 
              this.colNewValue3.FieldName = "NewValue";
              this.colNewValue3.Name = "colNewValue3";
              this.colNewValue3.Visible = true;
              this.colNewValue3.VisibleIndex = 3;
              // 
              // lblPath
              // 
              this.lblPath.Anchor = ((AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
              | System.Windows.Forms.AnchorStyles.Right)));
              this.lblPath.Location = new System.Drawing.Point(16, 30);
              this.lblPath.Name = "lblPath";
              this.lblPath.Size = new System.Drawing.Size(1040, 33);
              this.lblPath.TabIndex = 6;
              this.lblPath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
              // 
              // btnCancel
              // 
              this.btnCancel.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
              this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
              this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
              this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
              this.btnCancel.FlatAppearance.BorderSize = 0;
              this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
              this.btnCancel.Location = new System.Drawing.Point(946, 446);
              this.btnCancel.Name = "btnCancel";
              this.btnCancel.Size = new System.Drawing.Size(108, 27);
              this.btnCancel.TabIndex = 20;
              this.btnCancel.Text = "Отмена";
              this.btnCancel.UseVisualStyleBackColor = true;
              this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
              // 
              // btnOk
              // 
              this.btnOk.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
              this.btnOk.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOk.BackgroundImage")));
              this.btnOk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
              this.btnOk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
              this.btnOk.FlatAppearance.BorderSize = 0;
              this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
              this.btnOk.Location = new System.Drawing.Point(832, 446);
              this.btnOk.Name = "btnOk";
              this.btnOk.Size = new System.Drawing.Size(108, 27);
              this.btnOk.TabIndex = 19;
              this.btnOk.TabStop = false;
              this.btnOk.Text = "Выполнить";
              this.btnOk.UseVisualStyleBackColor = true;
              this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
              // 
              // FRMSROMemberFormQuicklyMerge
              // 
              this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
              this.ClientSize = new System.Drawing.Size(1076, 504);
              this.Controls.Add(this.btnCancel);
              this.Controls.Add(this.btnOk);
              this.Controls.Add(this.lblPath);
              this.Controls.Add(this.dgvMerge);
              this.MaximumSize = new System.Drawing.Size(1680, 1010);
              this.Name = "FRMSROMemberFormQuicklyMerge";
              this.Text = "Отчёт изменений загружаемого ЭП";
              this.Controls.SetChildIndex(this.dgvMerge, 0);
              this.Controls.SetChildIndex(this.lblPath, 0);
              this.Controls.SetChildIndex(this.btnOk, 0);
              this.Controls.SetChildIndex(this.btnCancel, 0);
              ((System.ComponentModel.ISupportInitialize)(this.dgvMerge)).EndInit();
              ((System.ComponentModel.ISupportInitialize)(this.mergeItemBindingSource)).EndInit();
              ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
              ((System.ComponentModel.ISupportInitialize)(this.repBool)).EndInit();
              ((System.ComponentModel.ISupportInitialize)(this.repDateTime.VistaTimeProperties)).EndInit();
              ((System.ComponentModel.ISupportInitialize)(this.repDateTime)).EndInit();
              ((System.ComponentModel.ISupportInitialize)(this.repString)).EndInit();
              ((System.ComponentModel.ISupportInitialize)(this.repLookUp)).EndInit();
              ((System.ComponentModel.ISupportInitialize)(this.repGrLookUp)).EndInit();
              ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
              ((System.ComponentModel.ISupportInitialize)(this.repSeachLookUp)).EndInit();
              ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
              ((System.ComponentModel.ISupportInitialize)(this.repImageCombobox)).EndInit();
              ((System.ComponentModel.ISupportInitialize)(this.repGrLookUpLeft)).EndInit();
              ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
              ((System.ComponentModel.ISupportInitialize)(this.repSearchLookUpLeft)).EndInit();
              ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
              this.ResumeLayout(false);
              this.PerformLayout();
  
          }
  
          #endregion
          
          private GridColumn colIsAcceptChanges1;
          private GridColumn colSubItemName;
          private GridColumn colLastValue;
          private GridColumn colNewValue;
  
          private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repBool;
          private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repDateTime;
          private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repString;
          private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repLookUp;
          private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repGrLookUp;
          private GridView repositoryItemGridLookUpEdit1View;
          private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repSeachLookUp;
          private GridView repositoryItemSearchLookUpEdit1View;
          private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repImageCombobox;

          private GridColumn colIsAcceptChanges;

          private GridColumn colChangeTypeId;
          private GridColumn colItemName;
          private GridColumn colIsAcceptChanges2;
          private GridColumn colIsAcceptChanges3;
          private GridColumn colIsAcceptChanges4;
          private GridColumn colIsAcceptChanges5;
          private GridColumn colIsAcceptChanges6;
          private GridColumn colIsAcceptChanges7;
          private GridColumn colItemName1;
          private GridColumn colSubItemName1;
          private GridColumn colLastValue1;
          private GridColumn colNewValue1;
          private GridColumn colItemName2;
          private GridColumn colSubItemName2;
          private GridColumn colLastValue2;
          private GridColumn colNewValue2;
          private GridColumn colItemName3;
          private GridColumn colSubItemName3;
          private GridColumn colLastValue3;
          private GridColumn colNewValue3;
          private TelreDor.UI.Core.Controls.Base.BaseButton btnCancel;
          private TelreDor.UI.Core.Controls.Base.BaseButton btnOk;
          private RepositoryItemGridLookUpEdit repGrLookUpLeft;
          private GridView gridView2;
          private RepositoryItemSearchLookUpEdit repSearchLookUpLeft;
          private GridView gridView3;
      }
  }
