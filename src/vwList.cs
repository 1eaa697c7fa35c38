using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;

namespace Garrodor
{
    /// <summary>
    /// Системный интерфей листов:
    /// 
    /// 1. 
    ///     Загрузка информации с базы на основной лист -> 
    ///     загрузка информации в GridView -> 
    ///     создание дополнительного отображения при необходимости
    /// 
    /// 2. 
    ///     Обработка запросов:
    ///     удаления из базы, 
    ///     изменения базы,
    ///     добавления в базу
    /// 
    /// 3. 
    ///     Обработка событий GridView
    /// 
    /// 4. 
    ///     Установка свойств GridView
    /// </summary>
    /// <typeparam name="T">Тип хранимых данных</typeparam>
    public class vwList<T>
    {
        #region Параметры

        /// <summary>
        /// Журнал управления
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView GridView { get; set; }

        /// <summary>
        /// Функционал фильтрации дополнительный
        /// </summary>
        /// <param name="pLst"></param>
        /// <returns></returns>
        public delegate List<T> CustomizeFilter(List<T> pLst);

        public event CustomizeFilter OnFilter;

        public int LastUpdatedRecords { get; set; }

        private List<T> _Store_ = null;

        public List<T> Store 
        {
            get {
                return _Store_ ;
            }
            set 
            {
                // Assigning Store always rebuilds View, so setting it to null yields an empty list
                // and View is never left stale against Store.
                _Store_ = value == null ? new List<T>() : value;
                // View is the same list object as Store when no filter is attached; with a filter
                // it is whatever list the handler returns, which may be a separate list.
                List<T> lst = OnFilter == null ? _Store_ : OnFilter(_Store_);
                // A filter that returns null leaves an empty View rather than a null DataSource.
                View = lst == null ? new List<T>() : lst;
            }
        }
      
        public List<T> View { get; set; }
        #endregion
        #region Конструкторы

        public vwList()
        {
        }
        /// <param name="pGridView"></param>
        /// <param name="pSql"></param>
        public vwList(
            DevExpress.XtraGrid.Views.Grid.GridView pGridView,
            string pSql
            )
        {
            GridView = pGridView;
            Query(pSql);
        }
        /// <param name="pGridView"></param>
        public vwList(
            DevExpress.XtraGrid.Views.Grid.GridView pGridView)
        {
            GridView = pGridView;
        }
        #endregion
        #region Взаимодействие с БД
        /// <summary>
        /// Обработка запроса как объектов
        /// Замена списка результатом запроса
        /// </summary>
        /// <param name="psSql"></param>
        /// <returns></returns>
        public bool Query(string psSql)
        {
            Store = Program.VGetList<T>(psSql, true);
            if (Store != null)
            {
                if (GridView != null)
                {
                    // The focused row handle is kept across the rebind so the cursor stays in
                    // place after a reload; a negative handle (no focus or a group row) falls back
                    // to the first row.
                    int focused = GridView.FocusedRowHandle;
                    GridView.GridControl.DataSource = View;
                    GridView.RefreshData();
                    GridView.FocusedRowHandle = focused >= 0 ? focused : 0;
                }
                return true;
            }
            else return false;
        }
        /// <summary>
        /// Сохранение изменённых объектов списка в базу
        /// </summary>
        /// <returns></returns>
        public bool Update()
        {
            if (this.Store == null || this.Store.Count <= 0 ) return true;
            List<T> lstUpdated =  VGetChanges();
            if (lstUpdated == null || lstUpdated.Count <= 0) return true;
            if (Program.VSaveListObjects(lstUpdated, true))
            {
                Program.VResetChanges(lstUpdated);
                return true;
            }
            else return false;
        }
        /// <param name="item"></param>
        /// <returns></returns>
        public bool Add(T item)
        {
            if (Program.VSaveObject(item, true))
            {
                this.Store.Add(item);
                // When View is the same list as Store, the item is already in it and is not added
                // a second time.
                if (!ReferenceEquals(this.View, this.Store)) this.View.Add(item);
                if (this.GridView != null)
                {
                    this.GridView.RefreshData();
                    // The key column name is read from a member named "PKFieldName" on the item;
                    // without it, or with an unsaved key of 0, focus is not moved.
                    string pk = (string)VExt.VGetPropertyOrFieldValue(item, "PKFieldName");
                    if (string.IsNullOrEmpty(pk)) return true;
                    int? pkval = (int?)VExt.VGetPropertyOrFieldValue(item, pk);
                    if (pkval == null || (int)pkval == 0) return true;
                    int i = 0;
                    // Row handles are walked from 0 upwards until the new key is found, so the
                    // grid's current sort decides which handle gets focus; a null cell value
                    // counts as 0.
                    for (i = 0; i < this.View.Count &&
                        ((int?)this.GridView.GetRowCellValue(i, pk) ?? 0) != (int)pkval;
                        i++);
                    if (i < this.View.Count) this.GridView.FocusedRowHandle = i;
                }
                return true;
            }
            else return false;
        }
        /// <param name="item"></param>
        /// <returns></returns>
        public bool Remove(T item)
        {
            if (Program.VDeleteItem(item.GetType().Name, item))
            {
                // The Contains checks let Remove run on an item already gone from one list, and a
                // shared Store/View list is only removed from once.
                if (this.Store.Contains(item)) this.Store.Remove(item);
                if (this.View.Contains(item)) this.View.Remove(item);
                if (this.GridView != null) this.GridView.RefreshData();
                return true;
            }
            return false;
        }
        /// <summary>
        /// Clear view list from objects, 
        /// including delete in base objects
        /// </summary>
        /// <returns></returns>
        public bool RemoveAllView()
        {
            bool b = true;
            // The loop always removes View[0] and stops at the first failed delete, so a failure
            // leaves that item and all later ones in the list.
            while(b && this.View.Count > 0)
            {
                b = this.Remove(this.View[0]);
            }
            return b;
        }
        /// <summary>
        /// Clear store list form objects, incuding delete in base objects
        /// </summary>
        /// <returns></returns>
        public bool RemoveAllStore()
        {
            bool b = true;
            // A copy is enumerated because Remove changes Store during the loop; once b is false
            // the && skips the remaining deletes.
            foreach (T iT in new List<T>(this.Store))
            {
                b = b && this.Remove(iT);
            }
            return b;
        }
        #endregion
        #region События 
        /// <summary>
        /// Обновление параметров представления
        /// </summary>
        public void RefreshView()
        {
            List<T> lst = this.Store == null ?
                new List<T>() :
                (OnFilter == null ? Store : OnFilter(Store));
            this.View = lst == null ? new List<T>() : lst;
            GridView.GridControl.DataSource = View;
            GridView.RefreshData();
        }
        /// <summary>
        /// Обработка изменений 
        /// </summary>
        /// <param name="e"></param>
        public void gridView_RowUpdated(DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            // Negative handles belong to group or new-item rows, which have no record in View.
            if (e.RowHandle < 0) return;
            // The row handle follows the grid's sort order, so it is mapped back to the index in
            // the bound list before View is indexed.
            int iIndex = this.GridView.GetDataSourceRowIndex(e.RowHandle);
            if (iIndex < 0 || iIndex >= this.View.Count) return;
            T item = this.View[iIndex];
            // Only the IsChanged flag is set here; the record reaches the database on the next
            // Update call.
            VExt.VSetPropertyOrFieldValue(item, true, "IsChanged");
        }
        /// <summary>
        /// Получение листа изменений
        /// </summary>
        /// <returns></returns>
        private List<T> VGetChanges()
        {
            List<T> lst = new List<T>();
            bool? bo = false;
            foreach (T iT in this.Store)
            {
                // The flag is read from Store, not View, so records hidden by the filter are still
                // saved.
                bo = (bool?)VExt.VGetPropertyOrFieldValue(iT, "IsChanged", true);
                if (bo != null && (bool)bo) lst.Add(iT);
            }
            return lst;
        }
        /// <summary>
        /// Проверка изменений списка
        /// </summary>
        /// <returns></returns>
        public bool VIsChanges()
        {
            bool? bo = false;
            foreach (T iT in this.Store)
            {
                bo = (bool?)VExt.VGetPropertyOrFieldValue(iT, "IsChanged", true);
                if (bo != null && (bool)bo) return true;
            }
            return false;
        }
        /// <summary>
        /// Update state in list without save in base
        /// </summary>
        /// <returns></returns>
        private void VResetChanges()
        {
            foreach (T iT in this.Store) VExt.VSetPropertyOrFieldValue(iT,false, "IsChanged");
        }
        /// <summary>
        /// Updates ComoBox items
        /// </summary>
        /// <param name="lst"></param>
        /// <param name="psFieldName"></param>
        /// <param name="bItemsClear"></param>
        public void VFillComboText(DevExpress.XtraEditors.Controls.ComboBoxItemCollection lst, string psFieldName, Boolean bItemsClear = true)
        {
            try
            {

            // With bItemsClear false, new values are merged into the existing items and duplicates
            // are still skipped.
            if (bItemsClear) lst.Clear();
            String s;
            foreach(T iT in this.Store)
            {
                s = VExt.VGetPropertyOrFieldValue(iT, psFieldName) as string;
                // Null, empty and non-string field values are left out of the list.
                if (String.IsNullOrEmpty(s)) continue;
                if (!lst.Contains(s)) lst.Add(s);
            }
            }
            catch (Exception ex)
            {
                VExt.VErrorShow(ex, null);
            }
        }
        #endregion
    }
}
