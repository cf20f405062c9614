/*
 * A DataGridView subclass that applies a fixed look and serves cell values from a cached DataTable
 * held in m_dtCacheSource. SetVirtualDataSource stores the table and UpdateSysGridView sets
 * RowCount from its row count. CellValueNeeded and the check box click handler then reach cells by
 * grid row and column index, so the table's column order must match the grid's. Header clicks
 * toggle a per-column ASC/DESC sort that rewrites the cached table's own row order. Most methods
 * catch and drop exceptions, so a failure leaves the grid as it was instead of raising.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Windows.Forms.Design;
using System.Data;
using System.Drawing;
using System.CodeDom;
using System.ComponentModel;

namespace GalneVan.Tools.SysDataGridView
{
    public class SysDataGridView : System.Windows.Forms.DataGridView
    {

        /// <summary>
        /// Page count and current page, kept by the scroll and wheel handlers from the DataSource
        /// row count and PagingSize.
        /// </summary>
        int _TotalPage = 0;
        int _PageIndex = 0;
        /// <summary>
        /// Row count seen by the last page calculation.
        /// </summary>
        int _DataSourceCount = 0;
        bool _AllowSort = true;
        /// <summary>
        /// Last sorted column and its direction ("ASC" or "DESC"); both start empty, so the first
        /// sort on any column is ascending.
        /// </summary>
        string m_strColName = "";
        string m_strSortOrder = "";
        DataTable m_tblTempSource = null;
        bool _AllowToolTipText = true;


        /// <summary>
        /// Rows per page for the page calculations; the constructor sets it to 0, so it must be set
        /// above zero before paging runs.
        /// </summary>
        public int PagingSize { get; set; }

        /// <summary>
        /// When false, header clicks skip sorting but still clear the selection and select the
        /// first row.
        /// </summary>
        public bool AllowSort
        {
            get { return _AllowSort; }
            set { _AllowSort = value; }
        }

        /// <summary>
        /// When false, the per-cell tooltip handler leaves tooltip text unset; column header
        /// tooltips are still filled.
        /// </summary>
        public bool AllowToolTipText
        {
            get { return _AllowToolTipText; }
            set { _AllowToolTipText = value; }
        }

        // Cache Source for data ..
        public DataTable m_dtCacheSource = null;


        /// <summary>
        /// Resets the state fields, then styles the grid and attaches its event handlers once per
        /// instance.
        /// </summary>
        public SysDataGridView()
        {
            _TotalPage = 0;
            _PageIndex = 0;
            _DataSourceCount = 0;
            _AllowSort = true;
            m_strColName = "";
            m_strSortOrder = "";
            m_tblTempSource = null;
            _AllowToolTipText = true;

            m_dtCacheSource = null;
            PagingSize = 0;
            DecorateThisDataGridView();


        }

        /// <summary>
        /// Empties the cached table's rows but keeps its columns, then refreshes RowCount to 0;
        /// with no table set, the NullReferenceException is caught and nothing changes.
        /// </summary>
        public void ClearSysGridView()
        {
            try
            {
                m_dtCacheSource.Rows.Clear();

                UpdateSysGridView();
            }
            catch (Exception ex)
            {
                
            }
        }

        /// <summary>
        /// Keeps a reference to the caller's table, so later edits to that table show in the grid
        /// after UpdateSysGridView or a repaint.
        /// </summary>
        public void SetVirtualDataSource(DataTable p_objDataTable)
        {
            try
            {
                m_dtCacheSource = p_objDataTable;

                UpdateSysGridView();
            }
            catch
            {
            }
        }


        /// <summary>
        /// Call after the cached table gains or loses rows: a 25-row table gives RowCount 25, and a
        /// null table gives 0.
        /// </summary>
        public void UpdateSysGridView()
        {

            try
            {
                if (m_dtCacheSource != null && m_dtCacheSource.Rows != null)
                    RowCount = m_dtCacheSource.Rows.Count;
                else
                    RowCount = 0;
            }
            catch (Exception ex)
            {
                // Falls back to an empty grid if setting RowCount throws.
                RowCount = 0;
            }

        }

        /// <summary>
        /// Calls initGrid, then resets the page index to 0 only when more than one page is known.
        /// </summary>
        public void SetPageControlData(ref DataTable p_objRecordTable, int p_intPagingSize, string p_strFolderName)
        {
            
            try
            {
                initGrid();

                if (_TotalPage <= 1)
                {

                }
                else
                    _PageIndex = 0;


            }
            catch (Exception ex)
            {
                
            }
        }

        /// <summary>
        /// Applies a read-only, full-row-select look with fill-width columns, and wires the
        /// painting, click, sort, value and tooltip handlers.
        /// </summary>
        private void DecorateThisDataGridView()
        {
            try
            {
                //Set the Value of Some default Property of Data Grid View....
                GridColor = Color.FromArgb(190, 218, 255);
                CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
                ReadOnly = true;
                RowHeadersVisible = false;
                Dock = DockStyle.Fill;
                BackgroundColor = Color.White;

                // Header style colors such as the AliceBlue back color below take effect only with
                // visual styles turned off for headers.
                EnableHeadersVisualStyles = false;
                this.AllowUserToResizeRows = false;

                AllowUserToAddRows = false; // Do not Allow Users to add Rows in Grid.....
                AllowUserToDeleteRows = false;
                RowHeadersVisible = false;
                SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                this.ColumnHeadersDefaultCellStyle.BackColor = Color.AliceBlue;

                // Attanch a Handler to Paint the Cell 
                this.CellPainting += new DataGridViewCellPaintingEventHandler(SysDataGridView_CellPainting);

                // Attach a Handler to toggle check box cells
                this.CellClick += new DataGridViewCellEventHandler(SysDataGridView_CellClick);

                // Header clicks drive sorting through sortGridViewTable.
                this.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(SysDataGridView_ColumnHeaderMouseClick);

                // Supplies cell values from the cached table by row and column index.
                this.CellValueNeeded += new DataGridViewCellValueEventHandler(SysDataGridView_CellValueNeeded);

                this.CellToolTipTextNeeded += new DataGridViewCellToolTipTextNeededEventHandler(SysDataGridView_CellToolTipTextNeeded);


                // Each added column gets its header text as its tooltip.
                this.ColumnAdded += new DataGridViewColumnEventHandler(SysDataGridView_ColumnAdded);

                this.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(SysDataGridView_DataBindingComplete);

                // Needed for the texts from CellToolTipTextNeeded to be shown.
                this.ShowCellToolTips = true;


            }
            catch (Exception ex)
            {
                
            }

        }

        /// <summary>
        /// After binding, reapplies each column's header text as its tooltip, covering columns
        /// whose header text was set after they were added.
        /// </summary>
        private void SysDataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (Columns != null)
            {
                for (int intCount = 0; intCount < Columns.Count; intCount++)
                {
                    Columns[intCount].ToolTipText = Columns[intCount].HeaderText;
                }
            }
        }

        private void SysDataGridView_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                e.Column.ToolTipText = e.Column.HeaderText;
            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// Skips header cells (row -1) and row-header cells (column -1). The tooltip is the cell
        /// value's string form, except when that string is the Bitmap type name, as image cells
        /// give. A null Value throws, is caught, and leaves no tooltip.
        /// </summary>
        void SysDataGridView_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            try
            {
                if(_AllowToolTipText && e.ColumnIndex >= 0 && e.RowIndex >= 0)
                {
                    if (Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() != "System.Drawing.Bitmap")
                        e.ToolTipText = Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Sorts by the column's Name, not its header text, so Name must match a column of the
        /// cached table for the sort expression to work. With no rows, Rows[0] throws and the catch
        /// drops it after any sort has run.
        /// </summary>
        void SysDataGridView_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                string strColumnName = Columns[e.ColumnIndex].Name;

                if (_AllowSort)
                    sortGridViewTable(strColumnName);

                ClearSelection();

                Rows[0].Selected = true;


            }
            catch
            {
            }
        }

        /// <summary>
        /// Flips the boolean in the cached table at the clicked row and column, then repaints so
        /// the grid pulls the new value; a DBNull cell makes Convert.ToBoolean throw, and the click
        /// changes nothing.
        /// </summary>
        void SysDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // An exact type match, so a subclass of DataGridViewCheckBoxColumn is not toggled.
                if (Columns[e.ColumnIndex].GetType() == typeof(System.Windows.Forms.DataGridViewCheckBoxColumn))
                {
                    bool _blnValue = Convert.ToBoolean(m_dtCacheSource.Rows[e.RowIndex][e.ColumnIndex]);
                    m_dtCacheSource.Rows[e.RowIndex][e.ColumnIndex] = !_blnValue;

                    this.Refresh();
                }
            }
            catch
            {
            }
        }



        /// <summary>
        /// Images and most values pass through unchanged, while DateTime values become strings in
        /// the current culture's default format. An out-of-range index or a missing table throws,
        /// and e.Value is left as it was.
        /// </summary>
        public void SysDataGridView_CellValueNeeded(object sender, System.Windows.Forms.DataGridViewCellValueEventArgs e)
        {
            int intProcessRow = 0;

            try
            {
                object _objValue = m_dtCacheSource.Rows[e.RowIndex][e.ColumnIndex];

                // GetType is compared exactly, so DBNull and every other type reach the final
                // branch and pass through as-is.
                if (_objValue.GetType() == typeof(System.Drawing.Image) || _objValue.GetType() == typeof(System.Drawing.Bitmap))
                    e.Value = _objValue;
                else if (_objValue.GetType() == typeof(System.DateTime))
                    e.Value = _objValue.ToString();
                else
                    e.Value = _objValue;

            }
            catch (Exception ex)
            {

            }
        }



        /// <summary>
        /// On a downward wheel turn over a DataTable DataSource, this handler recomputes the page
        /// count and moves to the next page. For example, 45 rows at PagingSize 20 leave remainder
        /// 5, giving 45/20+1 = 3 pages, while 40 rows give exactly 2. A PagingSize of 0 throws
        /// DivideByZeroException, which the catch drops.
        /// </summary>
        void SysDataGridView_MouseWheel(object sender, MouseEventArgs e)
        {

            try
            {
                int intWheelDelta = e.Delta;

                if (this.DataSource != null)
                {

                    DataTable dt = (DataTable)this.DataSource;

                    if (intWheelDelta < 0)
                    {
                        _DataSourceCount = dt.Rows.Count;
                        if (_DataSourceCount % PagingSize == 0)
                            _TotalPage = dt.Rows.Count / PagingSize;
                        else
                            _TotalPage = dt.Rows.Count / PagingSize + 1;

                        // The index advances even past the last page; initGrid runs only while it
                        // stays within the page count.
                        _PageIndex++;

                        if (_PageIndex <= _TotalPage)
                        {

                            initGrid();

                            return;




                        }
                    }
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Does the same page step for small scroll increments, advancing the page index before the
        /// page count is recomputed.
        /// </summary>
        private void SysDataGridView_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {

            try
            {
                if (e.Type == ScrollEventType.SmallIncrement && this.DataSource != null)
                {

                    DataTable dt = (DataTable)this.DataSource;
                    _PageIndex++;

                    _DataSourceCount = dt.Rows.Count;

                    if (_DataSourceCount % PagingSize == 0)
                        _TotalPage = dt.Rows.Count / PagingSize;
                    else
                        _TotalPage = dt.Rows.Count / PagingSize + 1;



                    if (_PageIndex <= _TotalPage)
                    {
                        initGrid();
                        return;

                    }


                }
            }
            catch
            {
            }


        }

        public void initGrid()
        {



        }

        /// <summary>
        /// Header cells (row -1) get a vertical gradient from white to light blue, then only their
        /// border and text are drawn on top. Setting Handled stops the default painting, which
        /// would cover the gradient.
        /// </summary>
        private void SysDataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0)
                {
                    System.Drawing.Brush LB = new System.Drawing.Drawing2D.LinearGradientBrush(e.CellBounds, Color.White, (Color.FromArgb(190, 218, 255)), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
                    e.Graphics.FillRectangle(LB, e.CellBounds);
                    LB.Dispose();

                    e.Paint(e.CellBounds, DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentForeground);
                    e.Handled = true;
                }

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Clicking the same column again toggles direction, and a new column starts ascending:
        /// "Name" gives "Name ASC", a second click gives "Name DESC", then "Age" gives "Age ASC".
        /// </summary>
        public void sortGridViewTable(string p_strColName)
        {
            string strOrder = null;
            string strSort = null;

            try
            {
                if (m_strColName.Equals(p_strColName))
                {
                    if (m_strSortOrder.Equals("ASC"))
                    {
                        strOrder = "DESC";
                        m_strSortOrder = strOrder;
                    }
                    else
                        if (m_strSortOrder.Equals("DESC"))
                        {
                            strOrder = "ASC";
                            m_strSortOrder = strOrder;
                        }
                }
                else
                {
                    m_strColName = p_strColName;
                    strOrder = "ASC";
                    m_strSortOrder = strOrder;
                }

                // Builds a DataView.Sort expression of the form column name, space, direction.
                strSort = p_strColName + " " + strOrder;
                SortDataGridView(strSort);
            }
            catch
            {
                
            }
        }

        /// <summary>
        /// Sorts through DefaultView, copies the sorted rows out, clears the cached table and
        /// merges them back. This changes the table's own row order, which the index lookups in
        /// CellValueNeeded read, and Refresh repaints the grid.
        /// </summary>
        private void SortDataGridView(string strSort)
        {
            try
            {
                m_dtCacheSource.DefaultView.Sort = strSort;
                DataTable tblTemp = m_dtCacheSource.DefaultView.ToTable();
                // The clear comes first, so Merge re-adds the rows in sorted order rather than
                // alongside the old ones.
                m_dtCacheSource.Clear();

                m_dtCacheSource.Merge(tblTemp);

                Refresh();

            }
            catch
            {
            }



        }
    }
}
