using System.Threading.Tasks;
using System.Windows.Input;

namespace Lorsalia.ZenroLia
{
    public interface ILorsaliaCommand : ICommand
    {
         /// <summary>
         /// Callers pick this or Execute by IsAsync.
         /// Lets callers await the command, which plain ICommand.Execute does not allow.
         /// </summary>
         Task ExecuteAsync(object parameter);
         bool IsAsync { get; set; }
    }
}
