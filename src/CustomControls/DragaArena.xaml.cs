using System;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Input;

namespace CustomControls
{
    public partial class DragaArena : UserControl
    {
        public DragaArena()
        {
            InitializeComponent();
        }

        #region EVENTS
        #region BallDropped
        public event EventHandler BallDropped;

        protected virtual void OnBallDropped(EventArgs e)
        {
            if (BallDropped != null)
                BallDropped(this, EventArgs.Empty);
        }
        #endregion BallDropped
        #endregion EVENTS

        /// <summary>
        /// Offset of the press inside the ball; subtracting it keeps the grabbed spot under the
        /// pointer, e.g. press at (10,5), move to (100,50), ball lands at (90,45).
        /// </summary>
        private static Point _StartingDragPoint;
        private void ball_MouseLeftButtonDown(object
    sender, MouseButtonEventArgs e)
        {
            // the event was raised by the ball, 
            // get a reference
            FrameworkElement elem = sender as FrameworkElement;

            // calculate current selected point
            _StartingDragPoint = e.GetPosition(elem);

            // wire the move/drop events so that 
            // we don't have to click on the ball to 
            // drag it. That would be disagreeable
            elem.MouseMove += elem_MouseMove;
            elem.MouseLeftButtonUp += elem_MouseLeftButtonUp;
            // Capturing the mouse keeps move and up events coming to the ball even when a fast
            // drag leaves its bounds.
            elem.CaptureMouse();

            UpdateElementPosition(elem, e.GetPosition(this.LayoutRoot));
        }

        private void elem_MouseLeftButtonUp(object
            sender, MouseButtonEventArgs e)
        {
            FrameworkElement elem = sender as FrameworkElement;
            elem.ReleaseMouseCapture();
            // Unhooking both handlers pairs with the hookup on mouse down, so each press adds them
            // only once.
            elem.MouseLeftButtonUp -= elem_MouseLeftButtonUp;
            elem.MouseMove -= elem_MouseMove;

            // Raised after capture is released and handlers are removed, so subscribers see a
            // finished drag.
            OnBallDropped(EventArgs.Empty);
        }

        private void elem_MouseMove(object sender,
                                    MouseEventArgs e)
        {
            // again, this event was raised by the target
            // element, get a reference
            FrameworkElement elem = sender as FrameworkElement;

            // get the parent as a canvas to work
            // with positioning
            Canvas parent = elem.Parent as Canvas;

            // update the position of the element
            // relative to the parent canvas without
            // relocating the starting drag position
            UpdateElementPosition(elem, e.GetPosition(parent));
        }

        // update the changed XY values on the 
        // canvas coordinate system
        private void UpdateElementPosition(
            FrameworkElement elem, Point newPoint)
        {
            // calculate the new X/Y points based
            // on the StartingDragPoint
            Canvas.SetLeft(elem,
                           newPoint.X - _StartingDragPoint.X);
            // Canvas.Left and Canvas.Top only position the ball while it sits in a Canvas.
            Canvas.SetTop(elem,
                          newPoint.Y - _StartingDragPoint.Y);
        }
    }
}
