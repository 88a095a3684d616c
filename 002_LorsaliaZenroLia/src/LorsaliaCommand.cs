/*
 * Wraps either a synchronous Action or a Task-returning Func as an ICommand, and the constructor
 * used sets IsAsync so callers know whether to use Execute or ExecuteAsync. CanExecute always
 * returns true, and CanExecuteChanged is never raised here.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Lorsalia.ZenroLia
{
    public class LorsaliaCommand : ILorsaliaCommand, ICommand
    {
        #region Private Fields
        private bool _isAsync;
        private readonly Func<object, Task> _taskCommand;
        private readonly Action<object> _command;
        #endregion

        #region Constructor Methods
        public LorsaliaCommand(Func<object, Task> command)
        {
            _taskCommand = command;
            _isAsync = true;
        }

        public LorsaliaCommand(Action<object> command)
        {
            _command = command;
            _isAsync = false;
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Changing IsAsync does not change which delegate Execute or ExecuteAsync calls; it only
        /// changes the flag callers read.
        /// </summary>
        public bool IsAsync { get { return _isAsync; } set { _isAsync = value; } }

        #endregion

        public bool CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Only set by the Action constructor; for a command built from a Func, _command is null
        /// here and the Func is started instead.
        /// </summary>
        public void Execute(object parameter)
        {
            if (_command != null)
                _command(parameter);
            else
                _taskCommand(parameter);
        }

        /// <summary>
        /// Awaits the Func passed in, so it relies on the Func constructor, the only one that sets
        /// _taskCommand.
        /// </summary>
        public async Task ExecuteAsync(object parameter)
        {
                await _taskCommand(parameter);
        }

        public event EventHandler CanExecuteChanged;


    }
}
