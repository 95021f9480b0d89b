// Stands in for the WinRT async results (Windows.Foundation.IAsyncOperation<T>) and
// System.WindowsRuntimeSystemExtensions.GetAwaiter (System.Runtime.WindowsRuntime) that let
// .NET code block on or await them. Here an operation is a .NET Task.
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Windows.Foundation
{
    public interface IAsyncOperation<TResult>
    {
    }

    internal sealed class TaskOperation<TResult> : IAsyncOperation<TResult>
    {
        internal readonly Task<TResult> task;

        internal TaskOperation(Task<TResult> task)
        {
            this.task = task;
        }
    }
}

namespace System
{
    using global::Windows.Foundation;

    public static class WindowsRuntimeSystemExtensions
    {
        public static TaskAwaiter<TResult> GetAwaiter<TResult>(this IAsyncOperation<TResult> source)
        {
            return ((TaskOperation<TResult>)source).task.GetAwaiter();
        }
    }
}
