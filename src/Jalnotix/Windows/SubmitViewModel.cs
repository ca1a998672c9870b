/*
 * Carries a submit dialog's choices: a chosen path, source and target version numbers, and a
 * selectable version list with its selected index. Only SelectedIndex and Versions go through
 * SetProperty. TargetVersion has no setter, so it stays 0.
 */
using Cynevia.Core;
using Jalnotix.Pages;
using Cynevia.Core.ViewModels;
using System.IO;
using System.Windows;
using System.Windows.Forms;
using System.Collections.ObjectModel;

namespace Jalnotix.Windows
{
    public class SubmitViewModel : ViewModelBase
    {
        /// <summary>
        /// 选择的对标路径
        /// </summary>
        public string Path { get; set; }

        /// <summary>
        /// 当前转换的源版本  来自输出
        /// </summary>
        public int SourceVersion { get; set; }
        /// <summary>
        /// 当前转换的目的版本  来自输出
        /// </summary>
        public int TargetVersion { get; }
        /// <summary>
        /// 获取段
        /// </summary>
        private int selectedIndex;

        /// <summary>
        /// Indexes into Versions, but nothing here keeps it within that collection's range.
        /// </summary>
        public int SelectedIndex { get => selectedIndex; set => SetProperty(ref selectedIndex, value); }

        /// <summary>
        /// 可选版本
        /// </summary>
        private ObservableCollection<int> versions;
        public ObservableCollection<int> Versions { get => versions; set => SetProperty(ref versions, value); }

        public SubmitViewModel()
        {
        }
    }
}
