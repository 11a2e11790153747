/*
 * Container for a tree item without children: its toggle button stays hidden, and its indent
 * depends on IsReverse and on whether additional content exists.
 */
using ObriNo.CarryMap.Engine.Common.Attributes;
using System.Windows;

namespace ObriNo.CarryMap.Client.Desktop.Controls.TreeListBox
{
    [NotObfuscated]
    public class LeafContainer : ItemContainer
    {
        public override Visibility ToggleButtonVisibility { get { return Visibility.Hidden; } }

        private readonly bool containsError;

        public bool IsAdditionalContentExist { get; }

        private bool hasNoError;

        private bool hasNoAdditional = true;

        /// <summary>
        /// Reversed puts the indent on the left; otherwise it goes on the right after an 18 left
        /// margin, and additional content adds one TreeLevelIndent. Example: level 2, indent 16,
        /// not reversed, no extra content gives (18,0,32,0).
        /// </summary>
        public Thickness IndentThickness
        {
            get { return RootControl.IsReverse ? this.IsAdditionalContentExist
                        ? new Thickness( LevelIndent + RootControl.TreeLevelIndent, 0, 2, 0 )
                        : new Thickness( LevelIndent, 0, 2, 0 )
                        :this.IsAdditionalContentExist
                        ? new Thickness( 18, 0, LevelIndent + RootControl.TreeLevelIndent, 0 )
                        : new Thickness( 18, 0, LevelIndent, 0 ); }
        }
    }
}
