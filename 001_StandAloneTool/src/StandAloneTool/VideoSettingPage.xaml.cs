/*
 * Lets the user pick a video encoding quality from a three-entry combo box. Through a
 * SettingViewModel, it shows an illustration plus ability and quality text derived from the
 * bitrate configured for that level. The constructor fills the combo box with localized captions.
 * A selection change, whether made by the user or through Select, looks up the bitrate in
 * BaseValue.dicBaseValue and passes it to the HelpFunction string builders.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using ViewModel;

namespace StandAloneTool
{
    /// <summary>
    /// VideoSettingPage.xaml 的交互逻辑
    /// </summary>
    public partial class VideoSettingPage : Page
    {
        private SettingViewModel m_vmVideoSetting = new SettingViewModel();

        /// <summary>
        /// VideoSettingPage.xaml 的构造函数
        /// </summary>
        public VideoSettingPage()
        {
            this.InitializeComponent();

            this.DataContext = m_vmVideoSetting;
            // Item order BAD, NORMAL, BEST matters, because the selection handler casts
            // SelectedIndex directly to eQuality.
            this.cbQualityDescription.Items.Add(this.TryFindResource("LAB_SOURCE_BAD") as string);
            this.cbQualityDescription.Items.Add(this.TryFindResource("LAB_SOURCE_NORMAL") as string);
            this.cbQualityDescription.Items.Add(this.TryFindResource("LAB_SOURCE_BEST") as string);
            this.cbQualityDescription.Width = HelpFunction.AdjustControlWidth(this.cbQualityDescription);
        }

        private void cbQualityDescription_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            uint dwVBitrate = 0;
            // An index with no matching eQuality case falls to default and leaves the view model
            // unchanged.
            switch ((eQuality)this.cbQualityDescription.SelectedIndex)
            {
                case eQuality.Quality_BAD:
                    m_vmVideoSetting.imgIllustration = SettingViewModel.imgVideoBad;
                    // The key names the level, and the same bitrate feeds both display strings.
                    dwVBitrate = BaseValue.dicBaseValue["VideoBitRate_BAD"];
                    m_vmVideoSetting.strAbility = HelpFunction.GetVideoAbilityString(dwVBitrate);
                    m_vmVideoSetting.strQuality = HelpFunction.GetVideoQualityString(dwVBitrate);
                    break;
                case eQuality.Quality_NORMAL:
                    m_vmVideoSetting.imgIllustration = SettingViewModel.imgVideoNormal;
                    dwVBitrate = BaseValue.dicBaseValue["VideoBitRate_NORMAL"];
                    m_vmVideoSetting.strAbility = HelpFunction.GetVideoAbilityString(dwVBitrate);
                    m_vmVideoSetting.strQuality = HelpFunction.GetVideoQualityString(dwVBitrate);
                    break;
                case eQuality.Quality_BEST:
                    m_vmVideoSetting.imgIllustration = SettingViewModel.imgVideoBest;
                    dwVBitrate = BaseValue.dicBaseValue["VideoBitRate_BEST"];
                    m_vmVideoSetting.strAbility = HelpFunction.GetVideoAbilityString(dwVBitrate);
                    m_vmVideoSetting.strQuality = HelpFunction.GetVideoQualityString(dwVBitrate);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// エンコード品質設定
        /// </summary>
        /// <param name="nIndex">エンコード品質のインデックス</param>
        public void Select(int nIndex)
        {
            // Setting SelectedIndex is how code outside the page chooses the level; assigning the
            // index already selected raises no selection change.
            this.cbQualityDescription.SelectedIndex = nIndex;
        }
    }
}
