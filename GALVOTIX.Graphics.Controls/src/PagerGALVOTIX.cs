using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;

namespace GALVOTIX.Graphics.Controls   
{
    /// <summary>
    /// This class displays the pages and allows the operator to cycle through
    /// each one.  To add a page to the collection, use the following code:
    /// yourPager.Pages.Add( new PagerGALVOTIX.Page( "page name" ) )
    /// Clicking the next button changes the CurrentPage and fires the 
    /// custom event OnPageChanged where one of the 
    /// parameters is the current page and the other is the new page.
    /// </summary>
    public partial class PagerGALVOTIX : GUIBase
    {
        /// <summary>
        /// EventHandler for PagerGALVOTIX.OnPageChanged
        /// </summary>
        private PageChanged ci;
        /// <summary>
        /// On an instance member, Synchronized locks on this instance, so adding and removing
        /// handlers never overlap.
        /// </summary>
        public event PageChanged OnPageChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                ci += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                ci -= value;
            }
        }
        
        /// <summary>
        /// menuMinimalWidth needs to be bigger than 0.
        /// </summary>
        private readonly int menuMinimalWidth = 125;
        /// <summary>
        /// Stays -1 until CalculateMinimuns runs in the constructor.
        /// </summary>
        private int minimunWidth = -1;
        private int minimunHeight = -1;
        /// <summary>
        /// the current page that is displayed
        /// </summary>
        private Page currentPage;
        private List<Page> pages;
        /// <summary>
        /// this is the page we are on.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public Page CurrentPage
        {
            get
            {
                return this.currentPage;
            }
            set
            {
                // Values not in Pages are ignored, as is any value while Pages is null.
                if (this.pages == null) return;
                if( pages.Contains(value) )
                    SetCurrentPage( value );
            }
        }

        /// <summary>
        /// pages contains the entire list of pages.  It is possible
        /// to add to this list directly, ie Pager.Pages.Add(new PagerGALVOTIX.Page("page name")).
        /// Cycling is done through 
        /// the next button.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public List<Page> Pages 
        {
            get
            {
                return pages;
            }
            set
            {
                // Selects the first page; if another page was current, OnPageChanged fires. A null
                // or empty list leaves the current page as it was.
                pages = value;
                if (pages !=  null && pages.Count > 0)
                    SetCurrentPage(pages[0]);
            }
        }

        public PagerGALVOTIX()
        {
            InitializeComponent();
            this.CalculateMinimuns();
        }

        public int ButtonWidth 
        {
            get { return (btnNextPage != null) ? btnNextPage.Width : -1; }
            // Only the minimums are recomputed; the layout is redone on the next resize.
            set 
            { 
                btnNextPage.Width = value;
                this.CalculateMinimuns();
            }
        }

        /// <summary>
        /// Example with margins of 3 and a 40-pixel button: width 3+125+3 + 3+40+3 = 177, height
        /// 3+40+3 = 46.
        /// </summary>
        private void CalculateMinimuns()
        {
            this.minimunWidth = this.lblPageName.Margin.Left + this.menuMinimalWidth + this.lblPageName.Margin.Right;
            this.minimunWidth += this.btnNextPage.Margin.Left + this.btnNextPage.Width + this.btnNextPage.Margin.Right;

            this.minimunHeight = this.btnNextPage.Margin.Top + this.btnNextPage.Height + this.btnNextPage.Margin.Bottom;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // Setting Width raises Resize again, and that nested call does the layout. Returning
            // here avoids a second layout with the old size.
            if( this.Width < this.minimunWidth)
            {
                this.Width = this.minimunWidth;
                return;
            }
            if (this.Height < this.minimunHeight)
            {
                this.Height = this.minimunHeight;
                return;
            }


            // A button of zero width leaves the whole control to the label.
            if (this.btnNextPage.Width > 0)
            {
                this.lblPageName.Top = this.lblPageName.Margin.Top;
                this.lblPageName.Left = this.lblPageName.Margin.Left;
                // The label gets whatever the margins and button leave. Example: 646 - (177 - 125)
                // = 594.
                this.lblPageName.Width = Width - (this.minimunWidth - menuMinimalWidth);
                this.lblPageName.Height = Height - (this.lblPageName.Margin.Top + this.lblPageName.Margin.Bottom);
                this.btnNextPage.Left = Width - (this.btnNextPage.Width + this.btnNextPage.Margin.Right);
            }
            else
            {
                this.lblPageName.Top = 0;
                this.lblPageName.Left = 0;
                this.lblPageName.Width = Width;
                this.lblPageName.Height = Height;
            }
        }

        private void SetCurrentPage(Page page)
        {
            if (this.currentPage == page)
            {
                return;
            }
            
            Page oldPage = this.currentPage;
            Page newPage = page;

            this.currentPage = page;
            this.lblPageName.TextValue = this.currentPage.pageName;

            // The first page assigned updates the label but raises no OnPageChanged.
            if (oldPage == null) return;

            if (this.ci != null && oldPage != newPage)
                ci(oldPage, newPage);
        }

        #region events
        /// <summary>
        /// cycles to the next page, if at the last page
        /// we cycle back to the first page.
        /// </summary>
        private void btnNextPage_Click(object sender, EventArgs e)
        {
            if (pages == null || pages.Count == 0) return;

            // IndexOf gives -1 when the current page is not in the list, so the click falls to the
            // first page. With 3 pages on index 2, (2+1) % 3 = 0 wraps to the start.
            int i = pages.IndexOf( currentPage );
            i++;
            i = i % pages.Count;

            SetCurrentPage(pages[i]);
        }
        #endregion
    }
}
