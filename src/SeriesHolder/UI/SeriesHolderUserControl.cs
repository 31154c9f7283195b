/*
 * Lays out a horizontal strip of child panels, one for each weighted object in a display index
 * range; each panel's left edge is the x position that SeriesHolderBusinessLogic computes for the
 * current width. InitializeMembers must run first: it checks its arguments, stores the list and
 * painters, pads a range longer than the list with extra objects of the most common weight, and
 * calls Init. Init rebuilds the child panels on first load or when the list count has changed, and
 * otherwise reuses them and only moves and resizes them; OnResize reruns it for the new width. A
 * click on a real element maps the element's centre to an index, selects that index, moves the
 * selector panel over the selected range and raises eElementSelected. OnPaint fills the bands
 * above and below the strip and draws the tick marks.
 */
namespace AlraLio.UI.SeriesHolder.UI
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Linq;

    using AlraLio.UI.Scalable.Control;
    using AlraLio.UI.SeriesHolder.Data;

    /// <summary>
    /// Summary description for SeriesHolderUserControl.
    /// </summary>
    public class SeriesHolderUserControl : ScalablePanel
    {
        /// <summary>
        /// Carries no arguments, so a handler learns of the selection only from the fact that the
        /// event fired.
        /// </summary>
        public delegate void ElementSelected();

        /// <summary>
        /// DoSelection raises this after a mouse press on a real element has changed the selection.
        /// </summary>
        public event ElementSelected eElementSelected = null;

        /// <summary>
        /// The larger of the tick height and the selector's top padding, so that both fit above the
        /// strip.
        /// </summary>
        protected int m_iSeriesYPos; // is 0 when Max(penalty, ticks) == 0
        /// <summary>
        /// For example, a height of 60 with tick height 10, top padding 30 and bottom padding 5
        /// gives a y position of 30 and a strip height of 25.
        /// </summary>
        protected int m_iSeriesHeight; // when Max(penalty, ticks) == 0, then this is Height

        // Required designer variable.
        private Container components = null;

        /// <summary>
        /// Created in the constructor with a null painter; InitializeMembers gives it the real
        /// painter through ReInit.
        /// </summary>
        protected PanelSelector m_pnlSelector;

        protected ISeriesSelectorPainter m_SeriesSelectorPainter;
        protected SeriesHolderBusinessLogic m_SeriesHolderBusinessLogic;
        protected ITickPainter m_TickPainter;
        protected SelectorBusinessLogic m_SelectorBusinessLogic;
        /// <summary>
        /// The list index shown in the first slot; slot i of m_panelObjects shows list index i plus
        /// this value.
        /// </summary>
        protected int m_iStartDisplayIndex;

        /// <summary>
        /// Paints the real elements only; the extra objects are painted with a light gray
        /// PainterColor instead.
        /// </summary>
        protected APainter m_ElementPainter;

        /// <summary>
        /// Stays null until InitializeMembers runs; while it is null, Init does nothing and OnPaint
        /// draws only a placeholder box.
        /// </summary>
        protected IWeightedObjectArrayList m_WeightedObjectArrayList;

        // Used for detecting if a different weighted array list needs loading.
        protected int m_iOldWeigtedObjectCount;

        /// <summary>
        /// Holds the element containers in slot order, excluding the selector.
        /// UpdateElementControls reads them by offset from the start index, so the number of slots
        /// must match the range it is given.
        /// </summary>
        private readonly ArrayList m_panelObjects = new ArrayList();

        /// <summary>
        /// DontDrawSelector clears this. Once it is false, PaintSelector only hides the selector,
        /// and no code here sets it back to true.
        /// </summary>
        private bool _isSelectorVisible = true;

        /// <summary>
        /// We can pass extra IWeightedObject instances which are not really in
        /// the SeriesHolder. These lighter colors are used to render unnecessary UI.
        /// </summary>
        private ArrayList m_alExtraWeightedObject;

        /// <summary>
        /// Builds the empty selector panel now; no element panels exist until InitializeMembers is
        /// called.
        /// </summary>
        public SeriesHolderUserControl()
        {
            this.InitializeComponent();

            this.SetupSelectorPanel();
        }

        /// <summary>
        /// With bUseOpaque, WinForms skips erasing the background, so every pixel must come from
        /// OnPaint and the child panels. Otherwise the background is erased before each paint. Both
        /// modes paint into an off-screen buffer.
        /// </summary>
        public void SetDoubleBufferingOn(bool bUseOpaque)
        {
            if (bUseOpaque)
            {
                this.SetStyle(
                    ControlStyles.UserPaint
                    | ControlStyles.Opaque
                    | ControlStyles.AllPaintingInWmPaint
                    | ControlStyles.DoubleBuffer,
                    true);
            }
            else
            {
                this.SetStyle(
                    ControlStyles.UserPaint
                    | ControlStyles.AllPaintingInWmPaint
                    | ControlStyles.DoubleBuffer,
                    true);
            }

            // Applies the styles just set to the control.
            this.UpdateStyles();
        }

        /* This function (InitializeMembers) allows you to pass in a different
           instance of Painter and SeriesSelectorPainter.
        */
        public void InitializeMembers(
            IWeightedObjectArrayList weightedObjectArrayList,
            APainter painter,
            ISeriesSelectorPainter seriesSelectorPainter,
            ITickPainter tickPainter,
            SelectorBusinessLogic selectorBusinessLogic,
            int iStartIndex,
            int iEndIndex)
        {
            // An end index equal to the start index is allowed and shows a single element.
            if (iEndIndex < iStartIndex)
            {
                throw new ArgumentException(
                    string.Format(
                    "End Index [{0}] is less than Start Index [{1}]",
                    iEndIndex,
                    iStartIndex));
            }

            if (weightedObjectArrayList == null)
                throw new ArgumentNullException("weightedObjectArrayList");

            if (painter == null)
                throw new ArgumentNullException("painter");

            if (seriesSelectorPainter == null)
                throw new ArgumentNullException("seriesSelectorPainter");

            if (tickPainter == null)
                throw new ArgumentNullException("tickPainter");

            if (selectorBusinessLogic == null)
                throw new ArgumentNullException("selectorBusinessLogic");

            // This must run before SetWeightedObjectList, because that call overwrites the stored
            // list and the count this check compares against.
            bool bFullReloadNeeded = this.IsFullReloadNeeded(weightedObjectArrayList);
            this.SetWeightedObjectList(weightedObjectArrayList);

            // Takes the list that was just stored, so the extras match the new data.
            this.LoadExtraIWeightedObjects(
                m_WeightedObjectArrayList,
                iStartIndex,
                iEndIndex);

            m_ElementPainter = painter;
            m_SelectorBusinessLogic = selectorBusinessLogic;
            m_SeriesSelectorPainter = seriesSelectorPainter;
            m_TickPainter = tickPainter;
            
            // The selector is given its painter before Init, which can add the selector to
            // Controls.
            m_pnlSelector.ReInit(seriesSelectorPainter);

            // Lays out the new range, rebuilding the panels or reusing them according to the flag
            // computed above.
            this.Init(iStartIndex, iEndIndex, bFullReloadNeeded);

            // Runs after Init, so a small colour bar hides its selector even though Init may have
            // just added and shown it.
            if (this.IsASmallColorBar) DontDrawSelector();
        }

        private void DontDrawSelector()
        {
            _isSelectorVisible = false;
            this.RemoveSelector();
        }

        /// <summary>
        /// Stores the list and records its count, which the next IsFullReloadNeeded call compares
        /// against.
        /// </summary>
        protected void SetWeightedObjectList(
            IWeightedObjectArrayList weightedObjectArrayList)
        {
            m_WeightedObjectArrayList = weightedObjectArrayList;

            m_iOldWeigtedObjectCount = this.NumberOfElements;
        }

        /// <summary>
        /// For example, an old count of 12 and a new count of 15 returns true and rebuilds the
        /// panels. Two different lists of 12 items each return false, and the existing panels are
        /// reused.
        /// </summary>
        protected bool IsFullReloadNeeded(IWeightedObjectArrayList 
            newWeightedObjectArrayList)
        {
            // A full reload is required when User Control is just being 
            // instantiated.
            if (m_WeightedObjectArrayList == null)
            {
                return true;
            }

            // Just comparing the counts of the 2 lists, not their contents.
            return !(m_iOldWeigtedObjectCount ==
                newWeightedObjectArrayList.GetArrayList().Count);
        }

        /// <summary>
        /// Pads the display range with extra objects when the range has more slots than the list
        /// has items. For example, range 0 to 19 with a 16-item list adds four extras.
        /// </summary>
        private void LoadExtraIWeightedObjects(
            IWeightedObjectArrayList weightedObjectArrayList,
            int iStartIndex,
            int iEndIndex)
        {
            // A fresh list on each call, so extras from an earlier load never carry over.
            m_alExtraWeightedObject = new ArrayList();

            // The number of slots in the range, which is compared with the total list count rather
            // than with the items after the start index.
            int iEndWith = iEndIndex - iStartIndex + 1;

            // Some DataGridViews end with a few IWeightedObject instances
            // which do not appear in the given SeriesHolder.
            if (iEndWith > weightedObjectArrayList.GetArrayList().Count + 
                m_alExtraWeightedObject.Count)
            {
                // Picks the most frequent weight. For weights 1, 2, 2, 3 this gives 2. On a tie,
                // the weight seen first wins, because GroupBy keeps first-occurrence order and
                // OrderByDescending is a stable sort. An empty list gives 0.
                var weightOfMostPrevalentObject =
                    weightedObjectArrayList.GetArrayList()
                    .ToArray()
                    .Cast<IWeightedObject>()
                    .ToList()
                    .GroupBy(n => n.GetWeight())
                    .OrderByDescending(g => g.Count())
                    .Select(g => g.Key)
                    .FirstOrDefault();

                while (iEndWith > weightedObjectArrayList.GetArrayList().Count +
                    m_alExtraWeightedObject.Count)
                {
                    m_alExtraWeightedObject.Add(
                        new WeightedObject(weightOfMostPrevalentObject));
                }
            }
        }

        /// <summary>
        /// Relays out the current range for the current size without a rebuild. OnResize calls
        /// this.
        /// </summary>
        protected void Init()
        {
            if (m_WeightedObjectArrayList != null)
            {
                this.Init(
                    m_SeriesHolderBusinessLogic.GetStartIndex(),
                    m_SeriesHolderBusinessLogic.GetEndIndex(),
                    false);
            }

        }

        protected void Init(
            int iStartDisplayIndex,
            int iEndDisplayIndex,
            bool bFullReloadNeeded)
        {
            // Does nothing until InitializeMembers has supplied both a list and a painter.
            if ((m_WeightedObjectArrayList == null || m_ElementPainter == null))
                return;

            // Clear this UserControl if a fully fresh init is required.
            if (bFullReloadNeeded)
            {
                // This also removes the selector panel, and CreateElementControls adds it back.
                this.Controls.Clear();
                m_panelObjects.Clear();
            }

            m_iStartDisplayIndex = iStartDisplayIndex;

            // A new logic object is built on every Init from the real items plus the extras and
            // the current width, so positions follow any resize.
            m_SeriesHolderBusinessLogic = new SeriesHolderBusinessLogic(
                new WeightedObjectArrayList(m_WeightedObjectArrayList, m_alExtraWeightedObject),
                this.Size.Width,
                m_iStartDisplayIndex,
                iEndDisplayIndex);

            m_iSeriesYPos = Math.Max(
                m_TickPainter.GetTickHeight(),
                m_SeriesSelectorPainter.GetTopPadding());

            m_iSeriesHeight = this.Size.Height - m_iSeriesYPos
                - m_SeriesSelectorPainter.GetBottomPadding();

            if (bFullReloadNeeded)
            {
                // On a full reload, new panels are created and the update path is skipped.
                this.CreateElementControls(
                    m_iSeriesYPos,
                    m_iSeriesHeight,
                    iStartDisplayIndex,
                    iEndDisplayIndex);

                return;
            }

            this.UpdateElementControls(
                m_iSeriesYPos,
                m_iSeriesHeight,
                iStartDisplayIndex,
                iEndDisplayIndex);
        }

        /// <summary>
        /// A combined list of the caller's items followed by the extras. It is used only to build
        /// SeriesHolderBusinessLogic.
        /// </summary>
        private class WeightedObjectArrayList : IWeightedObjectArrayList
        {
            private readonly ArrayList m_al;


            public WeightedObjectArrayList(
                IWeightedObjectArrayList woal,
                ICollection al)
            {
                // The items are copied into a new ArrayList, so items added later to the source
                // list do not appear here.
                m_al = new ArrayList();
                m_al.AddRange(woal.GetArrayList());
                m_al.AddRange(al);
            }

            #region IWeightedObjectArrayList Members

            public ArrayList GetArrayList()
            {
                return m_al;
            }

            #endregion
        }

        /// <summary>
        /// The selector has no painter yet; InitializeMembers calls ReInit on it.
        /// </summary>
        protected void SetupSelectorPanel()
        {
            m_pnlSelector = new PanelSelector(null);
        }

        /// <summary>
        /// Counts only the real items, not the extras, and is 0 before a list is set.
        /// </summary>
        protected int NumberOfElements
        {
            get
            {
                if (m_WeightedObjectArrayList != null)
                {
                    return m_WeightedObjectArrayList.GetArrayList().Count;
                }

                return 0;
            }
        }

        /// <summary>
        /// Must be set before InitializeMembers so that the selector is hidden there. When set, it
        /// also makes element widths use the small patch positions.
        /// </summary>
        public bool IsASmallColorBar { get; set; }

        protected void CreateElementControls(
            int iSeriesYPos,
            int iSeriesHeight,
            int iStartDisplayIndex,
            int iEndDisplayIndex)
        {
            // The selector is added first, so it gets index 0 in Controls and sits on top of the
            // element panels added after it.
            this.Controls.Add(m_pnlSelector);

            int iXPos = 0;
            PanelObjectContainer poc;

            // The next extra object to use. It starts at 0 whatever the start index is.
            int iCount = 0;

            for (int iIndex = iStartDisplayIndex;
                iIndex <= iEndDisplayIndex;
                iIndex++)
            {

                // Only real items get the click handler; extras cannot be clicked and are painted
                // light gray. For example, with 16 items and range 10 to 19, indices 10 to 15 are
                // real and 16 to 19 take extras 0 to 3.
                if (iIndex < NumberOfElements)
                {
                    poc = new PanelObjectContainer(
                        (IWeightedObject)m_WeightedObjectArrayList.GetArrayList()[iIndex],
                        m_ElementPainter);

                    poc.MouseDown += new MouseEventHandler(this.OnSelectionFromElement);
                }
                else
                {
                    poc = new PanelObjectContainer(
                        (IWeightedObject)m_alExtraWeightedObject[iCount++],
                        new PainterColor(Color.LightGray));
                }

                int iEndOfElement;
                // The last item, real or extra, stretches to the control's full width. Otherwise
                // an element ends where the next index starts, so the panels leave no gaps.
                if (this.IsASmallColorBar)
                {
                    iEndOfElement = (iIndex + 1) >= this.NumberOfElements + m_alExtraWeightedObject.Count
                        ? this.Size.Width
                        : m_SeriesHolderBusinessLogic.GetSmallPatchStartFrom(iIndex + 1, m_iStartDisplayIndex);
                }
                else
                {
                    iEndOfElement = (iIndex + 1) >= this.NumberOfElements + m_alExtraWeightedObject.Count
                        ? this.Size.Width
                        : m_SeriesHolderBusinessLogic.GetStartFrom(iIndex + 1, m_iStartDisplayIndex);
                }

                // Width is the next element's start minus the current left edge.
                poc.Size = new Size(iEndOfElement - iXPos, iSeriesHeight);
                poc.Location = new Point(iXPos, iSeriesYPos);

                iXPos = iEndOfElement;

                this.Controls.Add(poc);
                m_panelObjects.Add(poc);
            }
        }

        /// <summary>
        /// Reuses the containers made by CreateElementControls, swapping each one's object and
        /// painter and then moving and resizing it. Slots follow the same order and width rules as
        /// CreateElementControls.
        /// </summary>
        protected void UpdateElementControls(
            int iSeriesYPos,
            int iSeriesHeight,
            int iStartDisplayIndex,
            int iEndDisplayIndex)
        {
            // A single light gray painter is shared by every extra in this pass.
            PainterColor pbc = new PainterColor(Color.LightGray);

            int iXPos = 0;
            PanelObjectContainer poc;

            int iCount = 0;
            int iLastNormalIndex = this.NumberOfElements - 1;

            for (int iIndex = iStartDisplayIndex; iIndex <= iEndDisplayIndex; iIndex++)
            {
                // Logs the bad index and rethrows, so a range wider than the built panels still
                // fails here.
                try
                {
                    poc = (PanelObjectContainer)m_panelObjects[
                        iIndex - iStartDisplayIndex];
                }
                catch (Exception)
                {
                    System.Console.WriteLine("bad index [" + iIndex + "]");
                    throw;
                }

                IWeightedObject wo;

                if (iIndex <= iLastNormalIndex)
                {
                    // painting the default one
                    wo = (IWeightedObject)m_WeightedObjectArrayList.GetArrayList()[
                        iIndex];

                    poc.SetWeightedObject(wo);
                    poc.SetPainter(m_ElementPainter);
                }
                else
                {
                    // painting one of the faded out ones.
                    wo = (IWeightedObject)m_alExtraWeightedObject[iCount++];
                    poc.SetWeightedObject(wo);
                    poc.SetPainter(pbc);
                }

                int iEndOfElement;
                // A small colour bar uses the small-patch start positions, as in CreateElementControls.
                if ((iIndex + 1) >= (this.NumberOfElements + m_alExtraWeightedObject.Count))
                {
                    // The last item takes up the remaining width.
                    iEndOfElement = this.Size.Width;
                }
                else if (this.IsASmallColorBar)
                {
                    iEndOfElement = m_SeriesHolderBusinessLogic.GetSmallPatchStartFrom(
                        iIndex + 1,
                        m_iStartDisplayIndex);
                }
                else
                {
                    iEndOfElement = m_SeriesHolderBusinessLogic.GetStartFrom(
                        iIndex + 1,
                        m_iStartDisplayIndex);
                }

                poc.Size = new Size(iEndOfElement - iXPos, iSeriesHeight);
                poc.Location = new Point(iXPos, iSeriesYPos);

                iXPos = iEndOfElement;
            }

            // Repaints so that the tick marks and the selector follow the moved panels.
            this.Refresh();
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SeriesHolderUserControl));
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "SeriesHolderUserControl";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
        }
        #endregion

        /// <summary>
        /// Before InitializeMembers, the Init call here does nothing.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            this.Init();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);

            // The painter learns the new state; the panels do not repaint here.
            if (m_ElementPainter != null)
                m_ElementPainter.PaintElementsEnabled = this.Enabled;
        }

        /// <summary>
        /// Uses the two indices as the new display range without a rebuild, then repositions the
        /// selector from the current selection.
        /// </summary>
        public void ShowSelection(int iStartSelection, int iEndSelection)
        {
            this.Init(iStartSelection, iEndSelection, false);
            this.PaintSelector();
        }
        
        protected override void OnPaint(PaintEventArgs e)
        {
            // We dont want a default UserControl displaying this box.
            if (m_WeightedObjectArrayList == null)
            {
                this.PaintControlForTheDesigner(e.Graphics);
                return;
            }

            // Requires the control to sit on a form, because both bands take ParentForm's back
            // colour.
            e.Graphics.FillRectangle(
                new SolidBrush(this.ParentForm.BackColor),
                0,
                0,
                this.Size.Width,
                m_iSeriesYPos);

            // Fills the band below the strip, which matches the selector's bottom padding.
            e.Graphics.FillRectangle(
                new SolidBrush(this.ParentForm.BackColor),
                0,
                m_iSeriesYPos + m_iSeriesHeight,
                this.Size.Width,
                this.Size.Height - (m_iSeriesYPos + m_iSeriesHeight));

            // A start or end selection of -1 means nothing is selected, and the selector is
            // hidden.
            if (m_SelectorBusinessLogic.GetStartSelection() != -1
                && m_SelectorBusinessLogic.GetEndSelection() != -1)
            {
                this.PaintSelector();
            }
            else
            {
                this.RemoveSelector();
            }

            this.PaintTickMarks(e.Graphics);
        }

        /// <summary>
        /// Draws a tick at the left edge of each shown element whose 1-based list index is a
        /// multiple of the interval. For example, with interval 5 and start index 3, slot 1 gets
        /// label 5 and slot 6 gets label 10.
        /// </summary>
        protected void PaintTickMarks(Graphics g)
        {
            if (m_panelObjects.Count > 0)
            {
                TickMarkLogic tml = new TickMarkLogic(
                    m_panelObjects.Count,
                    10,
                    5);

                int iTickMarkInterval = tml.GetTickMarkInterval();

                for (int i = 0; i < m_panelObjects.Count; i++)
                {
                    int iIndex = i + m_iStartDisplayIndex;

                    // The tick labels follow the 1-based list index, not the slot number.
                    if ((iIndex + 1) % iTickMarkInterval == 0)
                    {
                        m_TickPainter.Draw(
                            g,
                            new Point(
                            ((PanelObjectContainer)m_panelObjects[i]).Location.X,
                            m_iSeriesYPos - m_TickPainter.GetTickHeight()),
                            (iIndex + 1));
                    }

                }

            }
        }

        /// <summary>
        /// Drawn when no list is loaded, for example in the designer.
        /// </summary>
        protected void PaintControlForTheDesigner(Graphics g)
        {
            Rectangle r = new Rectangle(new Point(0,0), this.Size);

            g.FillRectangle(new SolidBrush(Color.White), r);
            g.DrawRectangle(new Pen(Color.Black, 2), r);
        }

        /// <summary>
        /// Does nothing before InitializeMembers has set the selection logic.
        /// </summary>
        public void Select(int iIndex)
        {
            if (m_SelectorBusinessLogic != null)
            {
                m_SelectorBusinessLogic.Select(iIndex);
                this.PaintSelector();
            }
        }

        protected void PaintSelector()
        {
            if (!_isSelectorVisible)
            {
                RemoveSelector();
                return;
            }

            // The transparent selector repaints through this control's OnPaint, which comes back
            // here; the nested call must not refresh the selector again.
            if (m_bPaintingSelector)
            {
                return;
            }
            // The finally block clears the flag even if painting throws, so later calls are not
            // blocked.
            m_bPaintingSelector = true;
            try
            {
                PaintSelectorNow();
            }
            finally
            {
                m_bPaintingSelector = false;
            }
        }

        private bool m_bPaintingSelector;

        /// <summary>
        /// The width is the start of the element after the selection minus the start of the first
        /// selected element. The top sits top padding above the strip. For example, with height 60,
        /// y 30 and top padding 30, the selector spans from 0 to 60.
        /// </summary>
        private void PaintSelectorNow()
        {
            if (m_SelectorBusinessLogic.GetStartSelection() != -1
                  && m_SelectorBusinessLogic.GetEndSelection() != -1)
            {

                m_pnlSelector.Show();
                int iStartSel = m_SelectorBusinessLogic.GetStartSelection();
                int iEndSel = m_SelectorBusinessLogic.GetEndSelection();

                m_pnlSelector.Size = new Size(
                    m_SeriesHolderBusinessLogic.GetStartFrom(
                      iEndSel + 1,
                      m_iStartDisplayIndex) -
                    m_SeriesHolderBusinessLogic.GetStartFrom(
                    iStartSel,
                    m_iStartDisplayIndex),
                    this.Size.Height - m_iSeriesYPos +
                    m_SeriesSelectorPainter.GetTopPadding());

                m_pnlSelector.Location = new Point(
                    m_SeriesHolderBusinessLogic.GetStartFrom(
                    iStartSel,
                    m_iStartDisplayIndex),
                    m_iSeriesYPos - m_SeriesSelectorPainter.GetTopPadding());

                // Repaints the selector in its new place; the guard in PaintSelector stops the
                // repaint from coming back here.
                m_pnlSelector.Refresh();
            }
        }

        protected void RemoveSelector()
        {
            m_pnlSelector.Hide();
        }

        /// <summary>
        /// Takes the mouse X directly as the position in this control.
        /// </summary>
        protected void OnSelection(object obj, MouseEventArgs e)
        {
            this.DoSelection(obj, e.X);
        }

        /// <summary>
        /// Uses the centre of the clicked element in this control's coordinates. The event's X is
        /// relative to the child panel, and the centre avoids an edge landing on a neighbour.
        /// </summary>
        protected void OnSelectionFromElement(
            object obj,
            MouseEventArgs e)
        {
            Control c = (Control)obj;
            Point loc = c.Location;
            Size s = c.Size;
            int iXPos = loc.X + s.Width / 2;
            this.DoSelection(obj, iXPos);
        }

        /// <summary>
        /// Only PanelObjectContainer senders select anything; other senders are ignored and no
        /// event is raised.
        /// </summary>
        protected void DoSelection(object obj, int iXPos)
        {
            if (obj is PanelObjectContainer)
            {
                int indexAtPos =
                    m_SeriesHolderBusinessLogic.GetIndexAtPositionFrom(
                    iXPos,
                    m_iStartDisplayIndex);

                this.Select(indexAtPos);

                // Copies the handler first, so a handler removed between the check and the call is
                // not invoked on null.
                ElementSelected handler = this.eElementSelected;
                if (handler != null)
                {
                    handler();
                }
            }
        }

        public void Deselect()
        {
            // Clears the selection and hides the selector; it does nothing before
            // InitializeMembers.
            if (m_SelectorBusinessLogic != null)
            {
                m_SelectorBusinessLogic.Deselect();
                this.RemoveSelector();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
