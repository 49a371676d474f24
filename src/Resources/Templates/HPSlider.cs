/*
 * Extends the WPF slider so a drag can begin when the pointer slides onto it with the left button
 * already held, not only when the thumb is pressed. OnApplyTemplate finds the template's track and
 * thumb. It forwards the thumb's DragStarted and DragCompleted to the parameterless OnDragStarted
 * and OnDragCompleted events, and hooks MouseEnter on both parts. When either part is entered with
 * the left button down, a synthetic left-button-down event is raised on the thumb, and the thumb
 * starts its own drag as if it had been pressed.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace FlowTraySkin.Resources.Templates
{
    /// <summary>
    /// Slider that raises drag events and starts dragging its thumb when the
    /// mouse enters it with the left button pressed.
    /// </summary>
    public class HPSlider : Slider
    {
        public delegate void DragStartedEvent();
        public event DragStartedEvent OnDragStarted;

        public delegate void DragCompletedEvent();
        public event DragCompletedEvent OnDragCompleted;

        public HPSlider()
        {
        
        }

        Track _track;
        Thumb _thumb;
        public override void OnApplyTemplate()
        {
            // The null check stops the handlers from being attached a second time if the template
            // is applied again.
            if (_thumb == null && _track == null) {

                _track = this.Template.FindName("PART_Track", this) as Track;
                _thumb = _track.Thumb;

                if (_thumb != null) {
                    _thumb.MouseEnter += _thumb_MouseEnter;
                    _thumb.DragCompleted += _thumb_DragCompleted;
                    _thumb.DragStarted += _thumb_DragStarted;
                }
                if (_track != null) {
                    _track.MouseEnter += _track_MouseEnter;
                }
            }
            base.OnApplyTemplate();
        }

        private void _thumb_DragStarted(object sender, DragStartedEventArgs e)
        {
            if (OnDragStarted != null) {
                OnDragStarted();
            }
        }

        private void _thumb_DragCompleted(object sender, DragCompletedEventArgs e)
        {
            if (OnDragCompleted != null) {
                OnDragCompleted();
            }
        }

        void _track_MouseEnter(object sender, MouseEventArgs e)
        {
            // A held button carried onto any part of the track, away from the thumb, still starts
            // a thumb drag.
            if (e.LeftButton == MouseButtonState.Pressed && _thumb != null) {
                // The new event reuses the mouse device and timestamp of the enter event.
                // RoutedEvent must be set before RaiseEvent can route it.
                var e2 = new MouseButtonEventArgs(e.MouseDevice, e.Timestamp, MouseButton.Left);
                e2.RoutedEvent = MouseLeftButtonDownEvent;
                _thumb.RaiseEvent(e2);
            }
        }

        private void _thumb_MouseEnter(object sender, MouseEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed) {
                var e2 = new MouseButtonEventArgs(e.MouseDevice, e.Timestamp, MouseButton.Left);
                e2.RoutedEvent = MouseLeftButtonDownEvent;
                (sender as Thumb).RaiseEvent(e2);
            }
        }

    }
}
