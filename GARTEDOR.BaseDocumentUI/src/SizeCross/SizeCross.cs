/*
 * Keeps an item list, whose rows each carry one size and quantity, in step with a size-matrix
 * list, whose rows are matched by CombineKey and colour and hold one quantity cell per size.
 * Events let the host form supply the selected rows and react to every change. Init must run after
 * DataSourceForStand is set: it creates the empty matrix list and subscribes to each item row.
 * After that, item-row edits go through Detail_PropertyChanged to CrossSync, matrix cell edits go
 * through View_PropertyChanged back to the item list, and each delete method removes rows on one
 * side and lets CrossSync update the other.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GARTEDOR.MOD;
using GARTEDOR.MOD.LinQ;


namespace GARTEDOR.BaseDocumentUI.SizeCross
{
    /// <summary>
    /// SizeCross组件,处理与主从表交互
    /// </summary>
    public class SizeCross : InitableBase, ISizeCross
    {
        #region 事件
        /// <summary>
        /// 码表初始化事件
        /// </summary>
        public virtual event CrossDetailInitHandle CrossDetailInit;
        /// <summary>
        /// 码表初始化事件
        /// </summary>
        /// <param name="e">初始化事件参数</param>
        internal virtual void OnCrossDetailInit(DetailInitEventArgs e)
        {
            if (!ReferenceEquals(CrossDetailInit, null)) CrossDetailInit(e);
        }

        /// <summary>
        /// 明细数据产生之前
        /// </summary>
        public virtual event DetailInitHandle AfterDetailInit;
        /// <summary>
        /// 明细数据产生之前
        /// </summary>
        protected virtual void OnAfterDetailInit(ICrossView e)
        {
            if (!ReferenceEquals(AfterDetailInit, null)) AfterDetailInit(e);
        }

        /// <summary>
        /// 码表变更事件
        /// </summary>
        public virtual event CrossDetailChangingHandle CrossDetailChanging;
        /// <summary>
        /// 码表变更事件
        /// </summary>
        /// <param name="e">事件参数</param>
        internal virtual void OnCrossDetailChanging(DetailChangingEventArgs e)
        {
            if (!ReferenceEquals(CrossDetailChanging, null)) CrossDetailChanging(e);
        }

        /// <summary>
        /// 数据验证事件
        /// </summary>
        public virtual event CrossDetailValidatingHandle CrossDetailValidating;
        /// <summary>
        /// 数据验证事件
        /// </summary>
        /// <param name="e">事件参数</param>
        internal virtual void OnCrossDetailValidating(DetailValidatingEventArgs e)
        {
            if (!ReferenceEquals(CrossDetailValidating, null)) CrossDetailValidating(e);
        }

        /// <summary>
        /// 默认取得指定当前主表选中行对应的从表数据行事件
        /// </summary>
        public event GetActiveStandardRowHandle GetActiveStandardRow;
        /// <summary>
        /// 默认取得指定当前主表选中行对应的从表数据行
        /// </summary>
        /// <returns>当前数据行实体</returns>
        internal virtual ICrossEntity OnGetActiveStandardRow()
        {
            // With no handler the result is null, and DeleteRowInDetail then does nothing.
            return GetActiveStandardRow != null ? GetActiveStandardRow() : null;
        }

        /// <summary>
        /// 从表取得选中行事件
        /// </summary>
        public event GetActiveCorssSizeRowHandle GetActiveCorssSizeRow;
        /// <summary>
        /// 从表取得选中行
        /// </summary>
        /// <returns>当前数据行实体</returns>
        internal virtual ICrossEntity OnGetActiveCorssSizeRow()
        {
            // With no handler the result is null, and DeleteRowInView then does nothing.
            return GetActiveCorssSizeRow != null ? GetActiveCorssSizeRow() : null;
        }
        /// <summary>
        /// 移除尺寸码表事件
        /// </summary>
        public event RemoveSizeCrossHandle RemoveSizeCross;
        /// <summary>
        /// 移除尺寸码表
        /// </summary>
        /// <param name="entity">当前尺寸码表实体</param>
        protected virtual void OnRemoveSizeCross(ICrossEntity entity)
        {
            if (!ReferenceEquals(RemoveSizeCross, null)) RemoveSizeCross(entity);
        }
        /// <summary>
        /// 移除主表明细事件
        /// </summary>
        public event RemoveStandardHandle RemoveStandard;
        /// <summary>
        /// 移除主表明细
        /// </summary>
        /// <param name="entity">当前主表明细实体</param>
        internal virtual void OnRemoveStandard(ICrossEntity entity)
        {
            if (!ReferenceEquals(RemoveStandard, null)) RemoveStandard(entity);
        }
        /// <summary>
        /// 尺码视图进行刷新事件
        /// </summary>
        public event MethodInvoker SizeViewRefresh;
        /// <summary>
        /// 尺码视图进行刷新
        /// </summary>
        protected virtual void OnSizeViewRefresh()
        {
            if (!ReferenceEquals(SizeViewRefresh, null)) SizeViewRefresh();
        }
        /// <summary>
        /// 尺码视图进行复位
        /// </summary>
        public event MethodInvoker SizeViewReset;
        /// <summary>
        /// 尺码视图进行复位
        /// </summary>
        protected virtual void OnSizeViewReset()
        {
            if (!ReferenceEquals(SizeViewReset, null)) SizeViewReset();
        }

        /// <summary>
        /// 码表明细变更事件
        /// </summary>
        public event StandDetailChangingHandle StandDetailChanging;
        /// <summary>
        /// 码表明细变更事件
        /// </summary>
        /// <param name="e">码表明细参数</param>
        protected virtual void OnStandDetailChanging(StandDetailChangingEventArgs e)
        {
            if (!ReferenceEquals(StandDetailChanging, null)) StandDetailChanging(e);
        }

        /// <summary>
        /// 码表主表明细刷新事件
        /// </summary>
        public event EventHandler StandDetailRefreshing;
        /// <summary>
        /// 码表主表明细刷新事件
        /// </summary>
        protected virtual void OnStandDetailRefreshing()
        {
            if (!ReferenceEquals(StandDetailRefreshing, null)) StandDetailRefreshing(this, EventArgs.Empty);
        }

        #endregion

        #region 属性
        /// <summary>
        /// 数据源
        /// </summary>
        private IBindingList _DataSource;
        /// <summary>
        /// 主表明细数据集
        /// </summary>
        public virtual IBindingList DataSourceForStand
        {
            get { return _DataSource; }
            // Replacing the list after Init neither rebuilds the matrix list nor subscribes to the
            // new rows.
            set { _DataSource = value; }
        }

        /// <summary>
        /// 从表明细数据集
        /// </summary>
        private IBindingList _DataSourceForSizeCross;
        /// <summary>
        /// 从表明细数据集
        /// </summary>
        public virtual IBindingList DataSourceForSizeCross
        {
            get { return _DataSourceForSizeCross; }
        }

        /// <summary>
        /// 从表对应数据模型实现类型
        /// </summary>
        private Type _DataSourceType;
        /// <summary>
        /// 从表对应数据模型实现类型
        /// </summary>
        public virtual Type DataSourceType
        {
            get { return _DataSourceType; }
            set { _DataSourceType = value; }
        }

        /// <summary>
        /// 是否有效
        /// </summary>
        private bool _IsValid;
        /// <summary>
        /// 是否有效,当数据变更值时，自动判断数据有效性,绑定属性到编辑器的Enable属性可以用于控制所有相关编辑器的读写性
        /// </summary>
        public virtual bool IsValid
        {
            get { return _IsValid; }
            set { _IsValid = value; }
        }
        #endregion

        #region 方法
        /// <summary>
        /// 删除当前数据行,邻接关系对象必须为主表
        /// </summary>
        public virtual void DeleteRowInDetail()
        {
            var enInstance = OnGetActiveStandardRow();
            if (ReferenceEquals(enInstance, null))
                return;
            // A selected row that is not in the item list is ignored.
            if (!_DataSource.Contains(enInstance))
                return;
            // Counted before the removal: true when this row is the only one with its goods number
            // and three properties, so the matrix entry has no item rows left once it goes.
            var isRestForView = LinQ_VS_05.Count<ICrossEntity>(_DataSource, e => e.GoodsNoOfGoods == enInstance.GoodsNoOfGoods && e.Property1 == enInstance.Property1 && e.Property2 == enInstance.Property2 && e.Property3 == enInstance.Property3) == 1;
            _DataSource.Remove(enInstance);
            // A row without a goods number has no matrix counterpart, so it is removed without
            // syncing and without raising RemoveStandard.
            if (string.IsNullOrEmpty(enInstance.GoodsNoOfGoods))
                return;
            CrossSync.ToCrossForDelete(enInstance, isRestForView, _DataSourceForSizeCross, this);
            OnRemoveStandard(enInstance);  //移除后调度
        }

        /// <summary>
        /// 删除当前数据行,邻接关系对象必须为从表
        /// </summary>
        public virtual void DeleteRowInView()
        {
            var enInstance = OnGetActiveCorssSizeRow();
            if (ReferenceEquals(enInstance, null))
                return;
            if (!_DataSourceForSizeCross.Contains(enInstance))
                return;
            // Walks backwards so that removing rows during the walk does not skip entries; every
            // matrix row CombineKey.IsSame matches with the selection is removed.
            LinQ_VS_05.ForReverse<ICrossView>(_DataSourceForSizeCross, v =>
            {
                ICrossEntity entity = (ICrossEntity)v;
                var isSame = CombineKey.IsSame(entity, enInstance);
                if (isSame) _DataSourceForSizeCross.Remove(v);
            });

            // Runs after the matrix removal, with the selected row passed as the matrix view whose
            // item rows CrossSync updates.
            CrossSync.ToStandForDelete((ICrossView)enInstance, _DataSource, this);
            OnRemoveSizeCross(enInstance); //移除后调度
        }

        /// <summary>
        /// 刷新视图
        /// </summary>
        public void Refresh()
        {
            // Rebuilds the matrix side from the item list, so Init must already have created the
            // matrix list.
            CrossSync.ToCrossForReadOnly(_DataSource, _DataSourceForSizeCross, this);
        }

        /// <summary>
        /// 将明细数据发送到尺寸码视图
        /// </summary>
        /// <param name="standDetail">主表明细数据</param>
        public bool AssigmentToCrossSize(ICrossEntity standDetail)
        {
            // Looks for a matrix row with the same combined key and colour; without one the method
            // returns false and nothing is written.
            var item = LinQ_VS_05.FirstOrDefault<ICrossView>(_DataSourceForSizeCross, v => CombineKey.IsSame((ICrossEntity)v, standDetail) && ((ICrossEntity)v).Color == standDetail.Color);
            var flag = !ReferenceEquals(item, null);
            if (flag)
            {
                // The item row's quantity goes into the matrix row's cell for its size; a size
                // outside the goods' size group has no cell, so the row is not placed.
                int idx = GroupLoader.GetSizeGroupByNo(standDetail.GoodsNoOfGoods).IndexOf(s => s == standDetail.SizeValue);
                flag = idx >= 0;
                // Cells are numbered from 1, the same numbering GridCrossExtend uses for size
                // columns, so size M in group S,M,L (index 1) writes cell 2.
                if (flag) CrossFieldHelper.SetCrossQty(standDetail, (ICrossView)item, idx + 1);
            }
            return flag;
        }

        /// <summary>
        /// 码表属性变化注册
        /// </summary>
        /// <param name="entity">码表</param>
        public void RegCrossSizePropertyChanged(ICrossEntity entity)
        {
            if (ReferenceEquals(entity, null)) return;
            // Removing before adding leaves one subscription when the same row is registered
            // twice; a row without INotifyPropertyChanged is skipped, so its edits are never
            // synced.
            if (entity is INotifyPropertyChanged)
            {
                ((INotifyPropertyChanged)entity).PropertyChanged -= View_PropertyChanged;
                ((INotifyPropertyChanged)entity).PropertyChanged += View_PropertyChanged;
            }
        }

        /// <summary>
        /// 主单据属性变化注册
        /// </summary>
        /// <param name="entity">主单据</param>
        public void RegStandardPropertyChanged(ICrossEntity entity)
        {
            if (ReferenceEquals(entity, null)) return;
            if (entity is INotifyPropertyChanged)
            {
                ((INotifyPropertyChanged)entity).PropertyChanged -= Detail_PropertyChanged;
                ((INotifyPropertyChanged)entity).PropertyChanged += Detail_PropertyChanged;
            }
        }

        #endregion

        #region 内部
        private void View_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Both checks run on their own: a new goods number rebuilds the matrix row, and a size
            // cell change pushes that quantity to the item list.
            if (CrossFieldHelper.IsGoodsNo(e.PropertyName)) ViewDetailInitNew((ICrossView)sender, e);
            if (CrossFieldHelper.IsPropField(e.PropertyName))
            {
                try
                {
                    CrossSync.ToStandForQty(e.PropertyName, (ICrossView)sender, _DataSource, this);
                }
                finally
                {
                }
            }
        }

        private void Detail_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Every item-row change first goes to StandDetailChanging handlers, which decide
            // through IsSyncQty and NewValue whether the matrix receives a new quantity.
            var args = new StandDetailChangingEventArgs((ICrossEntity)sender, this, null) { TrigProperty = e.PropertyName };
            OnStandDetailChanging(args);
            if (args.IsSyncQty)
            {
                CrossSync.ToCrossForQty((ICrossEntity)sender, _DataSourceForSizeCross, this, args.NewValue.ToString()); //数量极其具体字段值
            }
            // Raised for every item-row change, whether or not a quantity was synced.
            OnStandDetailRefreshing();
        }
        /// <summary>
        /// 视图码表建立新码表
        /// </summary>
        private void ViewDetailInitNew(ICrossView sender, PropertyChangedEventArgs e)
        {
            ((INotifyPropertyChanged)sender).PropertyChanged -= View_PropertyChanged; //初始化前，先注销旧码表属性参与度
            _DataSourceForSizeCross.Remove(sender); //先移除旧数据
            // IsHandled stays false unless a CrossDetailInit handler builds the new matrix row in
            // ViewInstance.
            var args = new DetailInitEventArgs(this, sender) { IsHandled = false };//前端不做处理
            OnCrossDetailInit(args); //初始化新码表,并初始化新码表
            if (!args.IsHandled)
            {
                // The row is removed again because a handler may have put it back into the list.
                if (_DataSourceForSizeCross.Contains(sender)) _DataSourceForSizeCross.Remove(sender);  //删除旧模型
                OnSizeViewReset(); //视图重置,去掉旧码表
            }
            else
            {
                // When a matrix row with the same key and colour already exists, adding the new
                // one would duplicate it, so the view is only reset.
                if (LinQ_VS_05.Any<ICrossEntity>(_DataSourceForSizeCross, en =>
                {
                    var v = (ICrossEntity)args.ViewInstance;
                    return CombineKey.IsSame(en, v) && en.Color == v.Color;
                }))
                {
                    OnSizeViewReset(); //视图重置,去掉旧码表
                }
                else
                {
                    var en = (ICrossEntity)args.ViewInstance;
                    // CrossSync receives the new row as the only entity for its key, and only
                    // after that are the view refresh and AfterDetailInit raised.
                    CrossSync.ToCrossForOnly(new CombineKey(en), new System.Collections.Generic.List<ICrossEntity>(new[] { en }), _DataSourceForSizeCross, this);
                    OnSizeViewRefresh();  //视图刷新
                    OnAfterDetailInit((ICrossView)en); //执行默认数据与属性设定
                }
            }
        }

        /// <summary>
        /// 执行具体的初始化操作方法
        /// </summary>
        protected override void RealInitHandle()
        {
            // Creates a new list of the same concrete type as the item list, so that type needs a
            // parameterless constructor and DataSourceForStand must be set first.
            _DataSourceForSizeCross = (IBindingList)Activator.CreateInstance(_DataSource.GetType()); //建立IBingList数据模型,表示所有模型没有约束关系
            // Only rows present now are subscribed; rows added to the item list later need
            // RegStandardPropertyChanged before their edits reach the matrix.
            LinQ_VS_05.ForEach<ICrossEntity>(_DataSource, e => RegStandardPropertyChanged(e)); //注册属性
        }

        #endregion
    }
}
