/*
 * Holds the bindable state of one file task: name, path, status, current and target versions,
 * progress, timestamp, selection, task id and download URL. Every property setter routes through
 * SetProperty from ViewModelBase. The constructor fills the core fields, and the id and URL are
 * assigned afterwards.
 */
using System;
using Cynevia.Core.ViewModels;

namespace Jalnotix.Windows.Cloud
{
    public class MaxFileViewModel : ViewModelBase
    {
        private string _fileName;
        private string _filePath;
        private MaxTaskStatus _status;
        private DateTime _date;
        private int _progress;
        private int _currentVersion;
        private int _targetVersion;
        /// <summary>
        /// Starts as true, so each new file is selected until something clears it.
        /// </summary>
        private bool _isSelected = true;
        private int _taskId;
        private string _downloadUrl;

        public bool IsSelected
        {
            get => _isSelected;
            set => SetProperty(ref _isSelected, value);
        }

        public int TaskId
        {
            get => _taskId;
            set => SetProperty(ref _taskId, value);
        }

        public string FileName
        {
            get => _fileName;
            set => SetProperty(ref _fileName, value);
        }

        public string FilePath
        {
            get => _filePath;
            set => SetProperty(ref _filePath, value);
        }

        public MaxTaskStatus Status
        {
            get => _status;
            set => SetProperty(ref _status, value);
        }

        public DateTime Date
        {
            get => _date;
            set => SetProperty(ref _date, value);
        }

        public int Progress
        {
            get => _progress;
            set => SetProperty(ref _progress, value);
        }

        public int CurrentVersion
        {
            get => _currentVersion;
            set => SetProperty(ref _currentVersion, value);
        }

        public int TargetVersion
        {
            get => _targetVersion;
            set => SetProperty(ref _targetVersion, value);
        }

        public string DownloadUrl
        {
            get => _downloadUrl;
            set => SetProperty(ref _downloadUrl, value);
        }

        /// <summary>
        /// TaskId and DownloadUrl are not set here, so they keep their defaults of 0 and null until
        /// assigned.
        /// </summary>
        public MaxFileViewModel(
            string fileName,
            string filePath,
            MaxTaskStatus status,
            int currentVersion,
            int targetVersion)
        {
            FileName = fileName;
            FilePath = filePath;
            Status = status;
            // The timestamp is the local time when the object is built, not a value passed in by
            // the caller.
            Date = DateTime.Now;
            Progress = 0;
            CurrentVersion = currentVersion;
            TargetVersion = targetVersion;
        }
    }
}
