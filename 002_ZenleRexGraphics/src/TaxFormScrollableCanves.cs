/*
 * An NSScrollView that stacks one or more TaxFormPage views vertically on one document view, with
 * 20-point gaps, and reloads them when the tax engine finishes processing or a refresh is
 * requested. Each canvas gets a sequential page ID stamped on its pages, and the static
 * CurrentPageID records the canvas drawn last; engine-end reloads go only to that canvas unless
 * none has drawn yet or FormsRefreshOption is 2. Subscriptions to the engine event and the two
 * static refresh events are dropped when the view leaves its window or is disposed, and are taken
 * up again with a catch-up refresh when it returns.
 */
using System;

using AppKit;
using Foundation;
using CoreGraphics;
using ZenleRex.TaxEngine;

namespace ZenleRex.Graphics
{
    public class TaxFormScrollableCanves : NSScrollView
    {
        /// <summary>
        /// Incremented once per canvas in Init, so IDs start at 0; CurrentPageID of -1 means no
        /// canvas has drawn yet.
        /// </summary>
        private static int NextPageID = 0;
        public static int CurrentPageID = -1;

        private int _pageID;
        private TaxFormPage[] _tfps;
        private NSView _canves;

        private bool _subscribed;
        private ProcessEndRefresh _endRefreshHandler;
        private ProcessRequireRefresh _requireRefreshHandler;

        public TaxFormScrollableCanves(TaxFormPage tfp)
            : base()
        {
            _tfps = new TaxFormPage[1];
            _tfps[0] = tfp;
            tfp.IsLoaded = true;

            Init();
        }

        public TaxFormScrollableCanves(TaxFormPage[] tfps)
            : base()
        {
            _tfps = tfps;
            foreach(TaxFormPage tfp in _tfps)
                tfp.IsLoaded = false;

            Init();
        }

        void Init()
        {
            HasVerticalScroller = true;
            HasHorizontalScroller = true;
            AutohidesScrollers = false;

            WantsLayer = false;

            _pageID = NextPageID++;

            _canves = new NSView();
            // Sizing must come before scrollup, which reads the canvas height to find the top.
            SetCanvesSize();

            foreach (TaxFormPage tfp in _tfps)
            {
                _canves.AddSubview(tfp);
                tfp.PageID = _pageID;
            }

            DocumentView = _canves;

            scrollup();

            // This event and the two events below are static, so every canvas subscribed to them
            // receives them.
            _endRefreshHandler = () => {
                try
                {
                    SetCanvesSize();
                    scrollup();

                    foreach(TaxFormPage f in _tfps)
                    {
  			            // Pages are redrawn directly with an empty rectangle after their positions
  			            // change.
  			            f.DrawRect(new CGRect());
                    }
                }
                catch (Exception) { }
            };

            _requireRefreshHandler = () => {
                foreach (TaxFormPage f in _tfps)
                {
                    f.ResetScale();
                }
            };

            // Subscribing comes after both handlers are assigned; earlier, += would add null
            // handlers and no refresh would arrive.
            Subscribe();
        }

        private void Subscribe()
        {
            // The guard matters because ViewDidMoveToWindow can call Subscribe again on a canvas
            // already subscribed.
            if (_subscribed)
                return;
            TaxApplication.ProcessEndProcessing += new TaxApplication.ProcessEndProcessingEventHandler(taxEngine_ProcessEndProcessing);
            EndRefresh += _endRefreshHandler;
            RequireRefresh += _requireRefreshHandler;
            _subscribed = true;
        }

        private void Unsubscribe()
        {
            if (!_subscribed)
                return;
            // A new delegate for the same target and method compares equal, so this removes the
            // one added in Subscribe; the lambdas, by contrast, must be removed through the stored
            // fields.
            TaxApplication.ProcessEndProcessing -= new TaxApplication.ProcessEndProcessingEventHandler(taxEngine_ProcessEndProcessing);
            EndRefresh -= _endRefreshHandler;
            RequireRefresh -= _requireRefreshHandler;
            _subscribed = false;
        }

        public override void ViewDidMoveToWindow()
        {
            base.ViewDidMoveToWindow();
            if (Window == null)
                Unsubscribe();
            else if (!_subscribed)
            {
                // Back in a window: take up the refreshes and the engine run missed meanwhile.
                Subscribe();
                // Scales are reset before resizing and redrawing; the null sender passes the
                // engine-manager check in taxEngine_ProcessEndProcessing.
                _requireRefreshHandler();
                _endRefreshHandler();
                taxEngine_ProcessEndProcessing(null);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Unsubscribe();
            base.Dispose(disposing);
        }

        public delegate void ProcessEndRefresh();
        public static event ProcessEndRefresh EndRefresh;

        public delegate void ProcessRequireRefresh();
        public static event ProcessRequireRefresh RequireRefresh;

        public static void NeedsRefresh()
        {
            // Each event reaches every subscribed canvas; RequireRefresh runs first so page scales
            // are reset before EndRefresh resizes and redraws.
            if (RequireRefresh != null)
                RequireRefresh();

            if (EndRefresh != null)
                EndRefresh();
        }

        /// <summary>
        /// The canvas is a plain NSView with its origin at bottom-left, so its top is shown by
        /// scrolling to canvas height minus visible height: a 1632-high canvas in an 800-high view
        /// scrolls to y 832.
        /// </summary>
        void scrollup()
        {
            if (HasVerticalScroller)
            {
                VerticalScroller.FloatValue = 0;
                ContentView.ScrollPoint(new CGPoint(0, (_canves.Frame.Size.Height-ContentSize.Height)));
            }
        }

        /// <summary>
        /// Width is the widest page plus 20; height is the sum of each page height plus 20. Pages
        /// 600x800 and 612x792 give 632 by 1632; the first page sits at y 812 and the second at y
        /// 0, so array order runs top to bottom. Every page has x 0.
        /// </summary>
        void SetCanvesSize()
        {
            float width = 0;
            float height = 0;

            foreach (TaxFormPage tfp in _tfps)
            {
                if (width < tfp.Bounds.Width + 20)
                    width = (float)(tfp.Bounds.Width + 20);
                height+= (float)(tfp.Bounds.Height + 20);
            }

            _canves.SetFrameSize(new CGSize(width, height));

            nfloat curHeight = height;
            foreach (TaxFormPage tfp in _tfps)
            {
                curHeight-= (float)(tfp.Bounds.Height + 20);
                CGPoint p = new CGPoint(0, curHeight);
                tfp.SetFrameOrigin(p);
            }
        }

        void taxEngine_ProcessEndProcessing(object sender)
        {
            // No reload happens while SuspendUI is set.
            if (TaxApplication.SuspendUI)
                return;

            TaxEngineManager tem = sender as TaxEngineManager;
            // Events from an engine manager other than the current one are ignored; a null or
            // non-manager sender passes.
            if (tem != null && tem != TaxApplication.CurrentEngineManager)
                return;

            // With option 2 every canvas reloads on each engine run, not just the one drawn last.
            if (_pageID == CurrentPageID || CurrentPageID == -1 || TaxFormPage.FormsRefreshOption==2)
            {
                foreach (TaxFormPage tfp in _tfps)
                    tfp.Reload();
            }
        }


        public override void DrawRect(CGRect dirtyRect)
        {
            Superview.DrawRect(dirtyRect);

            // Only a canvas that was not the last one drawn reloads its pages here, then claims
            // CurrentPageID, so switching between canvases reloads once on the first draw after
            // the switch.
            if (_pageID == CurrentPageID)
                return;

            foreach (TaxFormPage tfp in _tfps)
                tfp.Reload();

            // Do not change for tslip re-draw.
            if (_tfps.Length != 1 || !_tfps[0].ForTslips)
                CurrentPageID = _pageID;
        }

    }
}
