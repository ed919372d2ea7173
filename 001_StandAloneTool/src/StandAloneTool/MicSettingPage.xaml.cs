/*
 * Shows the microphone quality choices in a combo box and, when the selection changes, swaps in
 * the matching illustration and texts through its own view model. The window drives it through
 * Select and also listens to cbMicDescription, so one selection change updates both this page and
 * the window's Apply state.
 */
using System.Windows;
using System.Windows.Controls;

namespace StandAloneTool
{
    public partial class MicSettingPage : Page
    {
        /// <summary>
        /// Set as the page's DataContext; the image and text properties assigned in the handler are
        /// what the page displays.
        /// </summary>
        private ViewModel.SettingViewModel m_vmMicSetting = new ViewModel.SettingViewModel();

        #region MicSettingPage

        public MicSettingPage()
        {
            InitializeComponent();

            DataContext = m_vmMicSetting;

            // Items are added in eQuality order (BAD, NORMAL, BEST) because both this page and the
            // window cast SelectedIndex to eQuality. A missing resource key adds null.
            this.cbMicDescription.Items.Add(this.TryFindResource("LAB_MIC_PERSONAL_STUDIO") as string);
            this.cbMicDescription.Items.Add(this.TryFindResource("LAB_MIC_MEETING_ROOM") as string);
            this.cbMicDescription.Items.Add(this.TryFindResource("LAB_MIC_CLASS") as string);

            // Runs after all three items are added, so the width calculation sees them.
            this.cbMicDescription.Width = HelpFunction.AdjustControlWidth(this.cbMicDescription);
        }


        private void cbMicDescription_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var eIndex = (eQuality)this.cbMicDescription.SelectedIndex;

            // An index outside 0 to 2, such as -1 with nothing selected, matches no case and keeps
            // the previous image and texts.
            switch (eIndex)
            {
                case eQuality.Quality_BAD:
                    m_vmMicSetting.imgIllustration = ViewModel.SettingViewModel.imgMicBad;
                    m_vmMicSetting.strQuality = this.TryFindResource("LAB_MIC_STUDIO_DISTANCE") as string;
                    m_vmMicSetting.strAbility = this.TryFindResource("LAB_MIC_STUDIO_REGION") as string;
                    break;
                case eQuality.Quality_NORMAL:
                    m_vmMicSetting.imgIllustration = ViewModel.SettingViewModel.imgMicNormal;
                    m_vmMicSetting.strQuality = this.TryFindResource("LAB_MIC_ROOM_DISTANCE") as string;
                    m_vmMicSetting.strAbility = this.TryFindResource("LAB_MIC_ROOM_REGION") as string;
                    break;
                case eQuality.Quality_BEST:
                    m_vmMicSetting.imgIllustration = ViewModel.SettingViewModel.imgMicBest;
                    m_vmMicSetting.strQuality = this.TryFindResource("LAB_MIC_CLASS_DISTANCE") as string;
                    m_vmMicSetting.strAbility = this.TryFindResource("LAB_MIC_CLASS_REGION") as string;
                    break;
            }
        }

        #endregion MicSettingPage

        /// <summary>
        /// Setting SelectedIndex raises SelectionChanged when the index changes, which updates this
        /// page and the window's handler.
        /// </summary>
        public void Select(int nIndex)
        {
            this.cbMicDescription.SelectedIndex = nIndex;
        }
    }
}
