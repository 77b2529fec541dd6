/*
 * Wraps the System.Windows.MessageBox.Show overloads so that each one runs through HandleCursor.
 * HandleCursor saves Mouse.OverrideCursor and, when an owner window is passed, that window's
 * Cursor. It sets both to the arrow, shows the box, then puts the saved cursors back and returns
 * the box's result. A wait cursor set by the caller is thereby kept from showing over the message
 * box while it waits for input.
 */
using System;
using System.Windows;
using MessageBox = System.Windows.MessageBox;
using System.Windows.Input;

namespace Psspec.Controls
{
    /// <summary>.
    /// Wrapper for Microsoft.Windows.Controls.MessageBox
    /// </summary>
    internal static class Message
    {

        /// <summary>
        /// Holds the override cursor saved before a box is shown; being static, it is shared by all
        /// calls and overwritten by each one.
        /// </summary>
        private static Cursor MouseOverrideCursor { get; set; }

        private static Cursor WindowCursor { get; set; }

        #region Show

        /// <summary>
        /// Overloads without an owner change and restore only the mouse override cursor, never a
        /// window's cursor.
        /// </summary>
        public static MessageBoxResult Show(string messageText)
        {
            return HandleCursor(() => MessageBox.Show(messageText));
        }

        public static MessageBoxResult Show(string messageText, string caption)
        {
            return HandleCursor(() => MessageBox.Show(messageText, caption));
        }

        public static MessageBoxResult Show(Window owner, string messageText)
        {
            return HandleCursor(() => MessageBox.Show(owner, messageText), owner);
        }

        public static MessageBoxResult Show(string messageText ,string caption, MessageBoxButton button)
        {
            return HandleCursor(() => MessageBox.Show(messageText, caption, button));
        }

        public static MessageBoxResult Show(Window owner , string messageText ,string caption)
        {
            return HandleCursor(() => MessageBox.Show(owner, messageText, caption), owner);
        }

        public static MessageBoxResult Show(string messageText, string caption, MessageBoxButton button, MessageBoxImage icon)
        {
            return HandleCursor(() => MessageBox.Show(messageText, caption, button, icon));
        }

        public static MessageBoxResult Show(Window owner, string messageText, string caption, MessageBoxButton button)
        {
            return HandleCursor(() => MessageBox.Show(owner, messageText, caption, button), owner);
        }

        public static MessageBoxResult Show(string messageText, string caption, MessageBoxButton button, MessageBoxImage icon, MessageBoxResult defaultResult)
        {
            return HandleCursor(() => MessageBox.Show(messageText, caption, button, icon, defaultResult));
        }

        public static MessageBoxResult Show(Window owner, string messageText, string caption, MessageBoxButton button, MessageBoxImage icon)
        {
            return HandleCursor(() => MessageBox.Show(owner, messageText, caption, button, icon), owner);
        }

        public static MessageBoxResult Show(Window owner, string messageText, string caption, MessageBoxButton button, MessageBoxImage icon, MessageBoxResult defaultResult)
        {
            return HandleCursor(() => MessageBox.Show(owner, messageText, caption, button, icon, defaultResult), owner);
        }

        #endregion

        /// <summary>
        /// Stores off the cursor for the Window and Mouse to prevent the ignored state of the Wait cursor.
        /// </summary>
        private static MessageBoxResult HandleCursor(Func<MessageBoxResult> function, Window owner = null)
        {
            // Saved before being replaced, so when no override was in place, null is restored
            // afterwards.
            MouseOverrideCursor = Mouse.OverrideCursor;
            Mouse.OverrideCursor = Cursors.Arrow;
            if (owner != null)
            {
                WindowCursor = owner.Cursor;
                owner.Cursor = Cursors.Arrow;
            }

            // MessageBox.Show is modal and blocks here until the user closes the box, so the arrow
            // lasts exactly that long.
            MessageBoxResult returnValue = function();

            //Set the cursor back the way it was before the message was shown.
            Mouse.OverrideCursor = MouseOverrideCursor;
            // The owner's cursor is restored only when it was saved above, so with a null owner no
            // window cursor is touched.
            if (owner != null)
            {
                owner.Cursor = WindowCursor;
            }

            return returnValue;
        }
    }
}
