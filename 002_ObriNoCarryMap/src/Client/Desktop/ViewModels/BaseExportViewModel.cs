/*
 * Holds the state of an export dialog: a title and two error messages behind virtual read-only
 * properties, plus Ready and Result, which callers set.
 */
using ObriNo.Mvvm.ViewModels;
using System;
using System.Runtime.CompilerServices;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    internal partial class BaseExportViewModel : AppViewModelBase
    {
        private Action _action;
        private string _exportErrorMessage;
        private string _ioExceptionMessage;
        private string _title;
        private bool _isReady;
        private string _resultText;
        private bool _isCompleted;

        /// <summary>
        /// Virtual, so a derived export view model can supply its own title instead of the field.
        /// </summary>
        public virtual string Title
        {
            get
            {
                return _title;
            }
        }

        public virtual string ExportErrorMessage
        {
            get
            {
                return _exportErrorMessage;
            }
        }

        public virtual string IOExceptionMessage
        {
            get
            {
                return _ioExceptionMessage;
            }
        }

        /// <summary>
        /// Ready and Result are plain auto-properties and raise no change notification when set.
        /// </summary>
        public bool Ready { get; set; }
        public string Result { get; set; }
    }
}
