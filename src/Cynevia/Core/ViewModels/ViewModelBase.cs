using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Cynevia.Core.ViewModels
{
    /// <summary>
    /// 视图模型基类,属性变更时通知界面
    /// </summary>
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// 显示名称
        /// </summary>
        public virtual string DisplayName { get; }

        /// <summary>
        /// 值有变化时赋值并通知,返回是否有变化
        /// </summary>
        protected bool SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            // Equal values return false and raise nothing, so setting the same value twice
            // notifies only once.
            if (EqualityComparer<T>.Default.Equals(field, value))
                return false;
            field = value;
            // Raised after the field is assigned, so handlers reading the property see the new
            // value.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            return true;
        }
    }
}
