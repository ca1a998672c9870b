/*
 * Holds the state bound by a download-centre window: a version string, a user name, the current
 * page type and a nested download view model. Each is stored through the base SetProperty helper,
 * and the title comes from a fixed DisplayName.
 */
using Jalnotix.Pages;
using Cynevia.Core;
using Cynevia.Core.ViewModels;
using Cynevia.Http;
using System;
using System.Windows;

namespace Jalnotix.Windows
{
    public class MallViewModel : ViewModelBase
    {
        private string version;

        private MallPageType mallPageType;

        #region 签名认证
        /// <summary>
        /// 用户名
        /// </summary>
        private string userName;
        #endregion

        private DownViewModel downViewModel;

        /// <inheritdoc/>
        public override string DisplayName { get; } = "MOMAX下载中心";

        /// <summary>
        /// 版本号
        /// </summary>
        public string Version { get => version; set => SetProperty(ref version, value); }

        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName { get => userName; set => SetProperty(ref userName, value); }


        /// <summary>
        /// 当前页类型
        /// </summary>
        public MallPageType MallPageType
        {
            get => mallPageType;
            set => SetProperty(ref mallPageType, value);
        }

        /// <summary>
        /// 下载模型
        /// </summary>
        public DownViewModel DownViewModel
        {
            get => downViewModel;
            set => SetProperty(ref downViewModel, value);
        }

        /// <summary>
        /// Assigns nothing, so DownViewModel stays null and MallPageType keeps its default value
        /// until a caller sets them.
        /// </summary>
        public MallViewModel()
        {
        }
    }
}
