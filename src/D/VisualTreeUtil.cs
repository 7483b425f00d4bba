using System.Windows;
using System.Windows.Media;

namespace D
{
    /// <summary>
    /// Walks up the visual tree.
    /// </summary>
    public static class VisualTreeUtil
    {
        /// <summary>
        /// The nearest element of type T above child, or null when there is none.
        /// </summary>
        public static T FindAncestor<T>(DependencyObject child) where T : DependencyObject
        {
            DependencyObject parent = child == null ? null : VisualTreeHelper.GetParent(child);
            while (parent != null && !(parent is T))
            {
                parent = VisualTreeHelper.GetParent(parent);
            }
            return parent as T;
        }

        /// <summary>
        /// The nearest element of type T above child in the visual or, failing that, the logical
        /// tree.
        /// </summary>
        public static T FindParent<T>(DependencyObject child) where T : DependencyObject
        {
            T parent = FindAncestor<T>(child);
            DependencyObject logical = child == null ? null : LogicalTreeHelper.GetParent(child);
            while (parent == null && logical != null)
            {
                parent = logical as T;
                logical = LogicalTreeHelper.GetParent(logical);
            }
            return parent;
        }
    }
}
