using System;
using System.Collections.Generic;
using System.ComponentModel;
using Jalnotix.Windows;
using Jalnotix.Windows.Cloud;
using Xunit;

namespace Jalnotix.Tests
{
    /// <summary>
    /// 视图模型:属性变化时通知,值不变时不通知
    /// </summary>
    public class ViewModelTests
    {
        [Fact]
        public void SettingAPropertyNotifiesOnlyOnChange()
        {
            AssertNotifiesOnce(new MallViewModel(), model => model.UserName = "user", nameof(MallViewModel.UserName));
            AssertNotifiesOnce(new MaxFileViewModel("a.max", "C:/a.max", MaxTaskStatus.Uploading, 2018, 2014),
                model => model.Progress = 50, nameof(MaxFileViewModel.Progress));
        }

        /// <summary>
        /// Sets the same value twice; exactly one notification, carrying the property's name, must
        /// follow.
        /// </summary>
        private static void AssertNotifiesOnce<T>(T model, Action<T> set, string name) where T : INotifyPropertyChanged
        {
            var raised = new List<string>();
            model.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);
            set(model);
            set(model);
            Assert.Equal(new[] { name }, raised);
        }
    }
}
