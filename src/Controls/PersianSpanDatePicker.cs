using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Bradaren.PersianDatePicker;
using Bradaren.Newegory;



namespace Bradaren.PersianSpanDatePicker
{
    [ToolboxBitmap("E:\\Developing\\Projects-App\\3112-PersianSpanDatePicker\\icon.png")]
    public class PersianSpanDatePicker : UserControl
    {
        #region Variables

        public delegate void ReloadDateHandler(object sender, DateEventArgs e);
        private ReloadDateHandler m_ReloadDate;

        #region UserDefinedProperties

        private static bool m_bSuppressMemoryCheck = true;

        // Determines if 64-bits memory allocation has been successful or not.
        private static bool IsAllocMem64 = false;

        private PersianDateTime m_DateFrom;
        private PersianDateTime m_DateTo;

        private DatePickerRangeStatuses m_dpRangeStatus;
        private Boolean m_bValidRange = false;
        private Image m_imgCustomRange;

        #endregion

        #endregion

        #region Properties
        #region UserDefinedProperties

        /// <summary>
        /// Event that should be fired when the user chose the range and press the Reload button.
        /// For example when the ListView control should to be reloaded.
        /// </summary>
        [Category("Action"),
        Description("Reload the date range"),
        System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2123:OverrideLinkDemandsShouldBeIdenticalToBase")]
        public event ReloadDateHandler ReloadDate
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add
            {
                for (; ; )
                {
                    var oldValue = m_ReloadDate;
                    var newValue = (ReloadDateHandler)Delegate.Combine(oldValue, value);
                    if (System.Threading.Interlocked.CompareExchange(ref m_ReloadDate, newValue, oldValue) == oldValue) break;
                }
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove
            {
                for (; ; )
                {
                    var oldValue = m_ReloadDate;
                    var newValue = (ReloadDateHandler)Delegate.Remove(oldValue, value);
                    if (System.Threading.Interlocked.CompareExchange(ref m_ReloadDate, newValue, oldValue) == oldValue) break;
                }
            }
        }

        /// <summary>
        /// Shows the status of range selected by the user.
        /// </summary>
        public DatePickerRangeStatuses DatePickerRangeStatus
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.m_dpRangeStatus; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.m_dpRangeStatus = value; }
        }

        
        /// <summary>
        /// Indicates if the range is correct or not. The user of this control should
        /// check it before do the reload event or other responsibilities.
        /// </summary>
        public Boolean IsValidRange
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.m_bValidRange; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.m_bValidRange = value; }
        }

        /// <summary>
        /// Custom range icon, to let the user change it.
        /// </summary>
        public Image CustomRangeIcon
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.m_imgCustomRange; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.m_imgCustomRange = value; }
        }



        /// <summary>
        /// Date To property of the control.
        /// </summary>
        public PersianDateTime DateTo
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.pdpTo.Date; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.pdpTo.Date = value; }
        }

        /// <summary>
        /// Date From property of the control.
        /// </summary>
        public PersianDateTime DateFrom
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.pdpFrom.Date; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.pdpFrom.Date = value; }
        }

        #endregion

        #endregion

        #region Constructors

        #region UserDefinedProperties

        /// <summary>
        /// Constructor of the PersianSpanDatePicker control.
        /// </summary>
        public PersianSpanDatePicker()
        {
            // Initialize variables.
            m_DateFrom = new PersianDateTime();
            m_DateTo = new PersianDateTime();

            // Controls Initialization generated by Visual Studio.
            InitializeComponent();
        }
        #endregion

        #endregion


        #region Methods
        #region UserDefinedProperties

        /// <summary>
        /// Protected function to fire ReloadDate event.
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnReloadDate(DateEventArgs e)
        {
            // Return if no one has been subscribe to the event.
            if (m_ReloadDate == null) return;

            // Do nothing if the date range is't correct.
            if (!IsValidRange) return;

            // Reload the controls.
            m_ReloadDate(this, e);
        }
        
        #region Events

        private void PersianSpanDatePicker_Load(object sender, EventArgs e)
        {
            // Load the DateFrom.
            if (this.DateFrom.IsValidDate(true))
                this.pdpFrom.SetDate(DateFrom, true);

            // Load the DateTo.
            if(this.DateTo.IsValidDate(true))
                this.pdpTo.SetDate(DateTo, true);

            // Change the CustomRange icon.
            if (CustomRangeIcon != null)
                btnCustomRange.Image = CustomRangeIcon;
        }

        private void itemToday_Click(object sender, EventArgs e)
        {
            DoCustomRange(DatePickerItems.Today);
        }

        private void itemYesterday_Click(object sender, EventArgs e)
        {
            DoCustomRange(DatePickerItems.Yesterday);
        }

        private void itemTomorrow_Click(object sender, EventArgs e)
        {
            DoCustomRange(DatePickerItems.Tomorrow);
        }

        private void itemLastSevenDays_Click(object sender, EventArgs e)
        {
            DoCustomRange(DatePickerItems.LastSevenDays);
        }

        private void itemNextSevenDays_Click(object sender, EventArgs e)
        {
            DoCustomRange(DatePickerItems.NextSevenDays);
        }

        private void itemThisWeek_Click(object sender, EventArgs e)
        {
            DoCustomRange(DatePickerItems.ThisWeek);
        }

        private void itemLastWeek_Click(object sender, EventArgs e)
        {
            DoCustomRange(DatePickerItems.LastWeek);
        }

        private void itemNextWeek_Click(object sender, EventArgs e)
        {
            DoCustomRange(DatePickerItems.NextWeek);
        }

        private void itemThisMonth_Click(object sender, EventArgs e)
        {
            DoCustomRange(DatePickerItems.ThisMonth);
        }

        private void itemLastMonth_Click(object sender, EventArgs e)
        {
            DoCustomRange(DatePickerItems.LastMonth);
        }

        private void itemNextMonth_Click(object sender, EventArgs e)
        {
            DoCustomRange(DatePickerItems.NextMonth);
        }

        private void itemLastOneMonth_Click(object sender, EventArgs e)
        {
            DoCustomRange(DatePickerItems.LastOneMonth);
        }

        private void itemNextOneMonth_Click(object sender, EventArgs e)
        {
            DoCustomRange(DatePickerItems.NextOneMonth);
        }

        private void itemThisYear_Click(object sender, EventArgs e)
        {
            DoCustomRange(DatePickerItems.ThisYear);
        }

        private void itemLastYear_Click(object sender, EventArgs e)
        {
            DoCustomRange(DatePickerItems.LastYear);
        }

        private void itemNextYear_Click(object sender, EventArgs e)
        {
            DoCustomRange(DatePickerItems.NextYear);
            
        }

        private void itemYearTillNow_Click(object sender, EventArgs e)
        {
            DoCustomRange(DatePickerItems.YearTillNow);
        }

        private void itemLastOneYear_Click(object sender, EventArgs e)
        {
            DoCustomRange(DatePickerItems.LastOneYear);
        }

        private void itemNextOneYear_Click(object sender, EventArgs e)
        {
            DoCustomRange(DatePickerItems.NextOneYear);
        }

        private void itemMonthTillNow_Click(object sender, EventArgs e)
        {
            DoCustomRange(DatePickerItems.MonthTillNow);
        }

        private void itemClearAll_Click(object sender, EventArgs e)
        {
            DoCustomRange(DatePickerItems.ClearAll);
        }

        #region Methods

        public void DoCustomRange(DatePickerItems item)
        {
            // Disable the Events
            pdpFrom.SilentEvent = true;
            pdpTo.SilentEvent = true;

            switch (item)
            {
                case DatePickerItems.Today:
                    pdpFrom.SetDate(PersianDateTime.Now, true);
                    pdpTo.SetDate(PersianDateTime.Now, true);

                    break;

                case DatePickerItems.Yesterday:
                    PersianDateTime pdtToday = PersianDateTime.Now;

                    pdpFrom.SetDate(pdtToday.AddDays(-1), true);
                    pdpTo.SetDate(pdtToday.AddDays(-1), true);
                    break;

                case DatePickerItems.Tomorrow:
                    PersianDateTime pdtTomorrow = PersianDateTime.Now;

                    pdpFrom.SetDate(pdtTomorrow.AddDays(1), true);
                    pdpTo.SetDate(pdtTomorrow.AddDays(1), true);
                    break;

                case DatePickerItems.LastSevenDays:
                    PersianDateTime pdts = PersianDateTime.Now;
                    PersianDateTime pdts2 = pdts.AddDays(-6);

                    pdpFrom.SetDate(pdts2, true);
                    pdpTo.SetDate(pdts, true);

                    break;

                case DatePickerItems.NextSevenDays:
                    PersianDateTime pdtss = PersianDateTime.Now;

                    pdpFrom.SetDate(pdtss, true);
                    pdpTo.SetDate(pdtss.AddDays(6), true);

                    break;

                case DatePickerItems.ThisWeek:
                    PersianDateTime pdtfws = PersianDateTime.Now;

                    pdpFrom.SetDate(pdtfws.FirstDayInWeek(), true);
                    pdpTo.SetDate(pdtfws.LastDayInWeek(), true);

                    break;

                case DatePickerItems.LastWeek:
                    PersianDateTime pdtlws = PersianDateTime.Now;
                    pdtlws = pdtlws.AddDays(-7);

                    pdpFrom.SetDate(pdtlws.FirstDayInWeek(), true);
                    pdpTo.SetDate(pdtlws.LastDayInWeek(), true);

                    break;

                case DatePickerItems.NextWeek:
                    PersianDateTime pdtnws = PersianDateTime.Now;
                    pdtnws = pdtnws.AddDays(7);

                    pdpFrom.SetDate(pdtnws.FirstDayInWeek(), true);
                    pdpTo.SetDate(pdtnws.LastDayInWeek(), true);

                    break;

                case DatePickerItems.ThisMonth:
                    PersianDateTime pdttm = PersianDateTime.Now;

                    pdpFrom.SetDate(pdttm.FirstDayOfMonth(), true);
                    pdpTo.SetDate(pdttm.LastDayOfMonth(), true);

                    break;

                case DatePickerItems.LastMonth:
                    PersianDateTime pdtcm = PersianDateTime.Now;
                    pdtcm = pdtcm.AddMonths(-1);

                    pdpFrom.SetDate(pdtcm.FirstDayOfMonth(), true);
                    pdpTo.SetDate(pdtcm.LastDayOfMonth(), true);

                    break;

                case DatePickerItems.NextMonth:
                    PersianDateTime pdtrm = PersianDateTime.Now;
                    pdtrm = pdtrm.AddMonths(1);

                    pdpFrom.SetDate(pdtrm.FirstDayOfMonth(), true);
                    pdpTo.SetDate(pdtrm.LastDayOfMonth(), true);

                    break;

                case DatePickerItems.LastOneMonth:
                    pdpFrom.SetDate(PersianDateTime.Now.AddMonths(-1), true);
                    pdpTo.SetDate(PersianDateTime.Now, true);

                    break;

                case DatePickerItems.NextOneMonth:
                    pdpFrom.SetDate(PersianDateTime.Now, true);
                    pdpTo.SetDate(PersianDateTime.Now.AddMonths(1), true);

                    break;

                case DatePickerItems.ThisYear:

                    PersianDateTime pdtty = PersianDateTime.Now;

                    pdpFrom.SetDate(pdtty.FirstDayOfYear(), true);
                    pdpTo.SetDate(pdtty.LastDayOfYear(), true);
                    break;

                
                case DatePickerItems.LastYear:
                    PersianDateTime pdtcy = PersianDateTime.Now;
                    pdtcy = pdtcy.AddYears(-1);
                    
                    pdpFrom.SetDate(pdtcy.FirstDayOfYear(), true);
                    pdpTo.SetDate(pdtcy.LastDayOfYear(), true);
                    break;

                case DatePickerItems.NextYear:
                    PersianDateTime pdtry = PersianDateTime.Now;
                    pdtry = pdtry.AddYears(1);
                    
                    pdpFrom.SetDate(pdtry.FirstDayOfYear(), true);
                    pdpTo.SetDate(pdtry.LastDayOfYear(), true);
                    break;

                case DatePickerItems.YearTillNow:
                    PersianDateTime pdtytn = PersianDateTime.Now;
                    pdpFrom.SetDate(pdtytn.FirstDayOfYear(), true);
                    pdpTo.SetDate(pdtytn, true);

                    break;

                case DatePickerItems.LastOneYear:
                    PersianDateTime pdtlo = PersianDateTime.Now;
                    pdpTo.SetDate(pdtlo, true);
                    pdtlo = pdtlo.AddYears(-1);
                    pdpFrom.SetDate(pdtlo, true);

                    break;

                case DatePickerItems.NextOneYear:
                    PersianDateTime pdtno = PersianDateTime.Now;
                    pdpFrom.SetDate(pdtno, true);
                    pdtno = pdtno.AddYears(1);
                    pdpTo.SetDate(pdtno, true);

                    break;
                    
                case DatePickerItems.MonthTillNow:
                    PersianDateTime pdtmtn = PersianDateTime.Now;
                    pdpFrom.SetDate(pdtmtn.FirstDayOfMonth(), true);
                    pdpTo.SetDate(pdtmtn, true);

                    break;

                case DatePickerItems.ClearAll:
                    pdpFrom.SetDate(new PersianDateTime(), true);
                    pdpTo.SetDate(new PersianDateTime(), true);

                    break;

                default:
                    pdpFrom.SetDate(new PersianDateTime(), true);
                    pdpTo.SetDate(new PersianDateTime(), true);

                    break;
            }

            // Enable the Events
            pdpFrom.SilentEvent = false;
            pdpTo.SilentEvent = false;            

            PopulateDateRange();

            // Reload the controls.
            OnReloadDate(new DateEventArgs());
        }

       

        #endregion

        #endregion

        #endregion

        private void btnCustomRange_Click(object sender, EventArgs e)
        {
            itemDaysRange.Show(btnCustomRange, new Point(-100, 23));
        }

        private void pdpFrom_DateChanged(object sender, EventArgs e)
        {
            PopulateDateRange();

            // Reload the controls.
            OnReloadDate(new DateEventArgs());
        }

        private void pdpTo_DateChanged(object sender, EventArgs e)
        {
            PopulateDateRange();

            // Reload the controls.
            OnReloadDate(new DateEventArgs());
        }

        private void PopulateDateRange()
        {
            #region Check if the LowNeed Date

            // Validate if selected starting date is after the expiry date and marks the appropriate error if so
            if (DateFrom > DateTo)
            {
                pdpFrom.SetState(PersianDatePicker.PersianDatePicker.ControlState.Error);
                pdpTo.SetState(PersianDatePicker.PersianDatePicker.ControlState.Error);

                IsValidRange = false;
                DatePickerRangeStatus = DatePickerRangeStatuses.FromBeforeTo;
                return;
            }            

            #endregion

            pdpFrom.SetState(PersianDatePicker.PersianDatePicker.ControlState.Normal);
            pdpTo.SetState(PersianDatePicker.PersianDatePicker.ControlState.Normal);

            IsValidRange = true;
            DatePickerRangeStatus = DatePickerRangeStatuses.Valid;

            return;
        }

        private void btnReload_Click(object sender, EventArgs e)
        {
            // Reload the controls.
            OnReloadDate(new DateEventArgs());
        }

        #region Dispose method

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Code generated by Visual Studio for designing the control. DO NOT EDIT!
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Bradaren.PersianDatePicker.PersianDateTime persianDateTime1 = new Bradaren.PersianDatePicker.PersianDateTime();
            Bradaren.PersianDatePicker.PersianDateTime persianDateTime2 = new Bradaren.PersianDatePicker.PersianDateTime();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PersianSpanDatePicker));
            this.lblFrom = new System.Windows.Forms.Label();
            this.lblTo = new System.Windows.Forms.Label();
            this.itemDaysRange = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.itemToday = new System.Windows.Forms.ToolStripMenuItem();
            this.itemYesterday = new System.Windows.Forms.ToolStripMenuItem();
            this.itemTomorrow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.itemThisWeek = new System.Windows.Forms.ToolStripMenuItem();
            this.itemLastWeek = new System.Windows.Forms.ToolStripMenuItem();
            this.itemNextWeek = new System.Windows.Forms.ToolStripMenuItem();
            this.itemLastSevenDays = new System.Windows.Forms.ToolStripMenuItem();
            this.itemNextSevenDays = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.itemThisMonth = new System.Windows.Forms.ToolStripMenuItem();
            this.itemLastMonth = new System.Windows.Forms.ToolStripMenuItem();
            this.itemNextMonth = new System.Windows.Forms.ToolStripMenuItem();
            this.itemMonthTillNow = new System.Windows.Forms.ToolStripMenuItem();
            this.itemLastOneMonth = new System.Windows.Forms.ToolStripMenuItem();
            this.itemNextOneMonth = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.itemThisYear = new System.Windows.Forms.ToolStripMenuItem();
            this.itemLastYear = new System.Windows.Forms.ToolStripMenuItem();
            this.itemNextYear = new System.Windows.Forms.ToolStripMenuItem();
            this.itemYearTillNow = new System.Windows.Forms.ToolStripMenuItem();
            this.itemLastOneYear = new System.Windows.Forms.ToolStripMenuItem();
            this.itemNextOneYear = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.itemClearAll = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCustomRange = new System.Windows.Forms.Button();
            this.pdpTo = new Bradaren.PersianDatePicker.PersianDatePicker();
            this.pdpFrom = new Bradaren.PersianDatePicker.PersianDatePicker();
            this.btnReload = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.itemDaysRange.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblFrom
            // 
            this.lblFrom.Location = new System.Drawing.Point(246, 4);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(14, 14);
            this.lblFrom.TabIndex = 2;
            this.lblFrom.Text = "از:";
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(127, 4);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(14, 14);
            this.lblTo.TabIndex = 2;
            this.lblTo.Text = "تا:";
            // 
            // itemDaysRange
            // 
            this.itemDaysRange.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.itemDaysRange.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itemToday,
            this.itemYesterday,
            this.itemTomorrow,
            this.toolStripSeparator1,
            this.itemThisWeek,
            this.itemLastWeek,
            this.itemNextWeek,
            this.itemLastSevenDays,
            this.itemNextSevenDays,
            this.toolStripSeparator2,
            this.itemThisMonth,
            this.itemLastMonth,
            this.itemNextMonth,
            this.itemMonthTillNow,
            this.itemLastOneMonth,
            this.itemNextOneMonth,
            this.toolStripSeparator3,
            this.itemThisYear,
            this.itemLastYear,
            this.itemNextYear,
            this.itemYearTillNow,
            this.itemLastOneYear,
            this.itemNextOneYear,
            this.toolStripSeparator4,
            this.itemClearAll});
            this.itemDaysRange.Name = "itemDaysRange";
            this.itemDaysRange.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.itemDaysRange.ShowImageMargin = false;
            this.itemDaysRange.ShowItemToolTips = false;
            this.itemDaysRange.Size = new System.Drawing.Size(125, 490);
            // 
            // itemToday
            // 
            this.itemToday.Name = "itemToday";
            this.itemToday.Size = new System.Drawing.Size(124, 22);
            this.itemToday.Text = "امروز";
            this.itemToday.Click += new System.EventHandler(this.itemToday_Click);
            // 
            // itemYesterday
            // 
            this.itemYesterday.Name = "itemYesterday";
            this.itemYesterday.Size = new System.Drawing.Size(124, 22);
            this.itemYesterday.Text = "دیروز";
            this.itemYesterday.Click += new System.EventHandler(this.itemYesterday_Click);
            // 
            // itemTomorrow
            // 
            this.itemTomorrow.Name = "itemTomorrow";
            this.itemTomorrow.Size = new System.Drawing.Size(124, 22);
            this.itemTomorrow.Text = "فردا";
            this.itemTomorrow.Click += new System.EventHandler(this.itemTomorrow_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(121, 6);
            // 
            // itemThisWeek
            // 
            this.itemThisWeek.Name = "itemThisWeek";
            this.itemThisWeek.Size = new System.Drawing.Size(124, 22);
            this.itemThisWeek.Text = "این هفته";
            this.itemThisWeek.Click += new System.EventHandler(this.itemThisWeek_Click);
            // 
            // itemLastWeek
            // 
            this.itemLastWeek.Name = "itemLastWeek";
            this.itemLastWeek.Size = new System.Drawing.Size(124, 22);
            this.itemLastWeek.Text = "هفته گذشته";
            this.itemLastWeek.Click += new System.EventHandler(this.itemLastWeek_Click);
            // 
            // itemNextWeek
            // 
            this.itemNextWeek.Name = "itemNextWeek";
            this.itemNextWeek.Size = new System.Drawing.Size(124, 22);
            this.itemNextWeek.Text = "هفته آینده";
            this.itemNextWeek.Click += new System.EventHandler(this.itemNextWeek_Click);
            // 
            // itemLastSevenDays
            // 
            this.itemLastSevenDays.Name = "itemLastSevenDays";
            this.itemLastSevenDays.Size = new System.Drawing.Size(124, 22);
            this.itemLastSevenDays.Text = "7 روز گذشته";
            this.itemLastSevenDays.Click += new System.EventHandler(this.itemLastSevenDays_Click);
            // 
            // itemNextSevenDays
            // 
            this.itemNextSevenDays.Name = "itemNextSevenDays";
            this.itemNextSevenDays.Size = new System.Drawing.Size(124, 22);
            this.itemNextSevenDays.Text = "7 روز آینده";
            this.itemNextSevenDays.Click += new System.EventHandler(this.itemNextSevenDays_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(121, 6);
            // 
            // itemThisMonth
            // 
            this.itemThisMonth.Name = "itemThisMonth";
            this.itemThisMonth.Size = new System.Drawing.Size(124, 22);
            this.itemThisMonth.Text = "این ماه";
            this.itemThisMonth.Click += new System.EventHandler(this.itemThisMonth_Click);
            // 
            // itemLastMonth
            // 
            this.itemLastMonth.Name = "itemLastMonth";
            this.itemLastMonth.Size = new System.Drawing.Size(124, 22);
            this.itemLastMonth.Text = "ماه گذشته";
            this.itemLastMonth.Click += new System.EventHandler(this.itemLastMonth_Click);
            // 
            // itemNextMonth
            // 
            this.itemNextMonth.Name = "itemNextMonth";
            this.itemNextMonth.Size = new System.Drawing.Size(124, 22);
            this.itemNextMonth.Text = "ماه آینده";
            this.itemNextMonth.Click += new System.EventHandler(this.itemNextMonth_Click);
            // 
            // itemMonthTillNow
            // 
            this.itemMonthTillNow.Name = "itemMonthTillNow";
            this.itemMonthTillNow.Size = new System.Drawing.Size(124, 22);
            this.itemMonthTillNow.Text = "ماه جاری تا کنون";
            this.itemMonthTillNow.Click += new System.EventHandler(this.itemMonthTillNow_Click);
            // 
            // itemLastOneMonth
            // 
            this.itemLastOneMonth.Name = "itemLastOneMonth";
            this.itemLastOneMonth.Size = new System.Drawing.Size(124, 22);
            this.itemLastOneMonth.Text = "یک ماه گذشته";
            this.itemLastOneMonth.Click += new System.EventHandler(this.itemLastOneMonth_Click);
            // 
            // itemNextOneMonth
            // 
            this.itemNextOneMonth.Name = "itemNextOneMonth";
            this.itemNextOneMonth.Size = new System.Drawing.Size(124, 22);
            this.itemNextOneMonth.Text = "یک ماه آینده";
            this.itemNextOneMonth.Click += new System.EventHandler(this.itemNextOneMonth_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(121, 6);
            // 
            // itemThisYear
            // 
            this.itemThisYear.Name = "itemThisYear";
            this.itemThisYear.Size = new System.Drawing.Size(124, 22);
            this.itemThisYear.Text = "امسال";
            this.itemThisYear.Click += new System.EventHandler(this.itemThisYear_Click);
            // 
            // itemLastYear
            // 
            this.itemLastYear.Name = "itemLastYear";
            this.itemLastYear.Size = new System.Drawing.Size(124, 22);
            this.itemLastYear.Text = "سال گذشته";
            this.itemLastYear.Click += new System.EventHandler(this.itemLastYear_Click);
            // 
            // itemNextYear
            // 
            this.itemNextYear.Name = "itemNextYear";
            this.itemNextYear.Size = new System.Drawing.Size(124, 22);
            this.itemNextYear.Text = "سال آینده";
            this.itemNextYear.Click += new System.EventHandler(this.itemNextYear_Click);
            // 
            // itemYearTillNow
            // 
            this.itemYearTillNow.Name = "itemYearTillNow";
            this.itemYearTillNow.Size = new System.Drawing.Size(124, 22);
            this.itemYearTillNow.Text = "سال جاری تا کنون";
            this.itemYearTillNow.Click += new System.EventHandler(this.itemYearTillNow_Click);
            // 
            // itemLastOneYear
            // 
            this.itemLastOneYear.Name = "itemLastOneYear";
            this.itemLastOneYear.Size = new System.Drawing.Size(124, 22);
            this.itemLastOneYear.Text = "یک سال گذشته";
            this.itemLastOneYear.Click += new System.EventHandler(this.itemLastOneYear_Click);
            // 
            // itemNextOneYear
            // 
            this.itemNextOneYear.Name = "itemNextOneYear";
            this.itemNextOneYear.Size = new System.Drawing.Size(124, 22);
            this.itemNextOneYear.Text = "یک سال آینده";
            this.itemNextOneYear.Click += new System.EventHandler(this.itemNextOneYear_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(121, 6);
            // 
            // itemClearAll
            // 
            this.itemClearAll.Name = "itemClearAll";
            this.itemClearAll.Size = new System.Drawing.Size(124, 22);
            this.itemClearAll.Text = "همه";
            this.itemClearAll.Click += new System.EventHandler(this.itemClearAll_Click);
            // 
            // btnCustomRange
            // 
            this.btnCustomRange.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCustomRange.FlatAppearance.BorderSize = 0;
            this.btnCustomRange.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCustomRange.Image = global::PersianSpanDatePicker.Properties.Resources.CustomRange_01_16;
            this.btnCustomRange.Location = new System.Drawing.Point(262, -1);
            this.btnCustomRange.Name = "btnCustomRange";
            this.btnCustomRange.Size = new System.Drawing.Size(20, 23);
            this.btnCustomRange.TabIndex = 1;
            this.btnCustomRange.UseVisualStyleBackColor = true;
            this.btnCustomRange.Click += new System.EventHandler(this.btnCustomRange_Click);
            // 
            // pdpTo
            // 
            this.pdpTo.BackColorError = System.Drawing.Color.OrangeRed;
            this.pdpTo.BackColorNormal = System.Drawing.Color.White;
            this.pdpTo.BackColorWarning = System.Drawing.Color.Yellow;
            this.pdpTo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            persianDateTime1.Date = 0;
            persianDateTime1.Day = 0;
            persianDateTime1.Hour = 0;
            persianDateTime1.Minute = 0;
            persianDateTime1.Month = 0;
            persianDateTime1.Second = 0;
            persianDateTime1.Time = 0;
            persianDateTime1.Year = 0;
            this.pdpTo.Date = persianDateTime1;
            this.pdpTo.DigitsFormatting = Bradaren.PersianDatePicker.PersianDatePicker.DigitsFormattings.EnglishToPersian;
            this.pdpTo.Location = new System.Drawing.Point(28, 0);
            this.pdpTo.Name = "pdpTo";
            this.pdpTo.SilentEvent = false;
            this.pdpTo.Size = new System.Drawing.Size(96, 22);
            this.pdpTo.TabIndex = 0;
            this.pdpTo.DateChanged += new Bradaren.PersianDatePicker.PersianDatePicker.DateChangedHandler(this.pdpTo_DateChanged);
            // 
            // pdpFrom
            // 
            this.pdpFrom.BackColorError = System.Drawing.Color.OrangeRed;
            this.pdpFrom.BackColorNormal = System.Drawing.Color.White;
            this.pdpFrom.BackColorWarning = System.Drawing.Color.Yellow;
            this.pdpFrom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            persianDateTime2.Date = 0;
            persianDateTime2.Day = 0;
            persianDateTime2.Hour = 0;
            persianDateTime2.Minute = 0;
            persianDateTime2.Month = 0;
            persianDateTime2.Second = 0;
            persianDateTime2.Time = 0;
            persianDateTime2.Year = 0;
            this.pdpFrom.Date = persianDateTime2;
            this.pdpFrom.DigitsFormatting = Bradaren.PersianDatePicker.PersianDatePicker.DigitsFormattings.EnglishToPersian;
            this.pdpFrom.Location = new System.Drawing.Point(147, 0);
            this.pdpFrom.Name = "pdpFrom";
            this.pdpFrom.SilentEvent = false;
            this.pdpFrom.Size = new System.Drawing.Size(96, 22);
            this.pdpFrom.TabIndex = 0;
            this.pdpFrom.DateChanged += new Bradaren.PersianDatePicker.PersianDatePicker.DateChangedHandler(this.pdpFrom_DateChanged);
            // 
            // btnReload
            // 
            this.btnReload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReload.FlatAppearance.BorderSize = 0;
            this.btnReload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReload.Image = ((System.Drawing.Image)(resources.GetObject("btnReload.Image")));
            this.btnReload.Location = new System.Drawing.Point(0, -1);
            this.btnReload.Name = "btnReload";
            this.btnReload.Size = new System.Drawing.Size(20, 23);
            this.btnReload.TabIndex = 1;
            this.btnReload.UseVisualStyleBackColor = true;
            this.btnReload.Click += new System.EventHandler(this.btnReload_Click);
            // 
            // label1
            // 
            this.label1.Enabled = false;
            this.label1.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label1.Location = new System.Drawing.Point(18, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(10, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "-";
            // 
            // PersianSpanDatePicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnReload);
            this.Controls.Add(this.btnCustomRange);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.lblFrom);
            this.Controls.Add(this.pdpTo);
            this.Controls.Add(this.pdpFrom);
            this.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "PersianSpanDatePicker";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Size = new System.Drawing.Size(284, 25);
            this.Load += new System.EventHandler(this.PersianSpanDatePicker_Load);
            this.itemDaysRange.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private Bradaren.PersianDatePicker.PersianDatePicker pdpFrom;
        private Bradaren.PersianDatePicker.PersianDatePicker pdpTo;
        private System.Windows.Forms.Button btnCustomRange;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.ContextMenuStrip itemDaysRange;
        private System.Windows.Forms.ToolStripMenuItem itemToday;
        private System.Windows.Forms.ToolStripMenuItem itemYesterday;
        private System.Windows.Forms.ToolStripMenuItem itemTomorrow;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem itemThisWeek;
        private System.Windows.Forms.ToolStripMenuItem itemLastWeek;
        private System.Windows.Forms.ToolStripMenuItem itemNextWeek;
        private System.Windows.Forms.ToolStripMenuItem itemLastSevenDays;
        private System.Windows.Forms.ToolStripMenuItem itemNextSevenDays;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem itemThisMonth;
        private System.Windows.Forms.ToolStripMenuItem itemLastMonth;
        private System.Windows.Forms.ToolStripMenuItem itemNextMonth;
        private System.Windows.Forms.ToolStripMenuItem itemLastOneMonth;
        private System.Windows.Forms.ToolStripMenuItem itemNextOneMonth;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem itemThisYear;
        private System.Windows.Forms.ToolStripMenuItem itemLastYear;
        private System.Windows.Forms.ToolStripMenuItem itemNextYear;
        private System.Windows.Forms.ToolStripMenuItem itemYearTillNow;
        private System.Windows.Forms.ToolStripMenuItem itemLastOneYear;
        private System.Windows.Forms.ToolStripMenuItem itemNextOneYear;
        private System.Windows.Forms.ToolStripMenuItem itemMonthTillNow;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem itemClearAll;
        private System.Windows.Forms.Button btnReload;
        private System.Windows.Forms.Label label1;

        #endregion

        #endregion

        #region DLL Usage

        /// <summary>
        /// Memory allocation hook; always reports success.
        /// </summary>
        /// <param name="Mem64">Object of memory access instance.</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool AllocateMem(MemoryMan64 Mem64)
        {
            return true;
        }

        #endregion
    }
}
