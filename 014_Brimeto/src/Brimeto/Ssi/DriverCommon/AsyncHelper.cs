using System;
using System.Threading.Tasks;

namespace Brimeto.Ssi.DriverCommon
{
    /// <summary>
    /// Builds the Begin…/End… pair of a synchronous call: Begin runs the call on a worker thread and
    /// returns its <see cref="IAsyncResult"/>, End waits for it, rethrows the call's exception and
    /// returns its result.
    /// </summary>
    public static class AsyncHelper
    {
        /// <summary>
        /// Begins the given method.
        /// </summary>
        /// <param name="method">The method to run.</param>
        /// <param name="callback">Callback method, called when the method has finished.</param>
        /// <param name="state">User state.</param>
        /// <returns>A result which can be used to track the request.</returns>
        public static IAsyncResult BeginMethod(Action method, AsyncCallback callback, object state)
        {
            return Start(new Task(s => method(), state), callback);
        }

        /// <summary>
        /// Begins the given method with one argument.
        /// </summary>
        /// <param name="method">The method to run.</param>
        /// <param name="arg1">The first argument.</param>
        /// <param name="callback">Callback method, called when the method has finished.</param>
        /// <param name="state">User state.</param>
        /// <returns>A result which can be used to track the request.</returns>
        public static IAsyncResult BeginMethod<T1>(Action<T1> method, T1 arg1, AsyncCallback callback, object state)
        {
            return Start(new Task(s => method(arg1), state), callback);
        }

        /// <summary>
        /// Begins the given method with two arguments.
        /// </summary>
        /// <param name="method">The method to run.</param>
        /// <param name="arg1">The first argument.</param>
        /// <param name="arg2">The second argument.</param>
        /// <param name="callback">Callback method, called when the method has finished.</param>
        /// <param name="state">User state.</param>
        /// <returns>A result which can be used to track the request.</returns>
        public static IAsyncResult BeginMethod<T1, T2>(Action<T1, T2> method, T1 arg1, T2 arg2, AsyncCallback callback, object state)
        {
            return Start(new Task(s => method(arg1, arg2), state), callback);
        }

        /// <summary>
        /// Begins the given method with three arguments.
        /// </summary>
        /// <param name="method">The method to run.</param>
        /// <param name="arg1">The first argument.</param>
        /// <param name="arg2">The second argument.</param>
        /// <param name="arg3">The third argument.</param>
        /// <param name="callback">Callback method, called when the method has finished.</param>
        /// <param name="state">User state.</param>
        /// <returns>A result which can be used to track the request.</returns>
        public static IAsyncResult BeginMethod<T1, T2, T3>(Action<T1, T2, T3> method, T1 arg1, T2 arg2, T3 arg3, AsyncCallback callback, object state)
        {
            return Start(new Task(s => method(arg1, arg2, arg3), state), callback);
        }

        /// <summary>
        /// Begins the given function.
        /// </summary>
        /// <typeparam name="TResult">The result type.</typeparam>
        /// <param name="method">The function to run.</param>
        /// <param name="callback">Callback method, called when the function has finished.</param>
        /// <param name="state">User state.</param>
        /// <returns>A result which can be used to track the request.</returns>
        public static IAsyncResult BeginMethod<TResult>(Func<TResult> method, AsyncCallback callback, object state)
        {
            return Start(new Task<TResult>(s => method(), state), callback);
        }

        /// <summary>
        /// Begins the given function with one argument.
        /// </summary>
        /// <param name="method">The function to run.</param>
        /// <param name="arg1">The first argument.</param>
        /// <param name="callback">Callback method, called when the function has finished.</param>
        /// <param name="state">User state.</param>
        /// <returns>A result which can be used to track the request.</returns>
        public static IAsyncResult BeginMethod<T1, TResult>(Func<T1, TResult> method, T1 arg1, AsyncCallback callback, object state)
        {
            return Start(new Task<TResult>(s => method(arg1), state), callback);
        }

        /// <summary>
        /// Begins the given function with two arguments.
        /// </summary>
        /// <param name="method">The function to run.</param>
        /// <param name="arg1">The first argument.</param>
        /// <param name="arg2">The second argument.</param>
        /// <param name="callback">Callback method, called when the function has finished.</param>
        /// <param name="state">User state.</param>
        /// <returns>A result which can be used to track the request.</returns>
        public static IAsyncResult BeginMethod<T1, T2, TResult>(Func<T1, T2, TResult> method, T1 arg1, T2 arg2, AsyncCallback callback, object state)
        {
            return Start(new Task<TResult>(s => method(arg1, arg2), state), callback);
        }

        /// <summary>
        /// Begins the given function with three arguments.
        /// </summary>
        /// <param name="method">The function to run.</param>
        /// <param name="arg1">The first argument.</param>
        /// <param name="arg2">The second argument.</param>
        /// <param name="arg3">The third argument.</param>
        /// <param name="callback">Callback method, called when the function has finished.</param>
        /// <param name="state">User state.</param>
        /// <returns>A result which can be used to track the request.</returns>
        public static IAsyncResult BeginMethod<T1, T2, T3, TResult>(Func<T1, T2, T3, TResult> method, T1 arg1, T2 arg2, T3 arg3, AsyncCallback callback, object state)
        {
            return Start(new Task<TResult>(s => method(arg1, arg2, arg3), state), callback);
        }

        /// <summary>
        /// Waits for a method begun by <c>BeginMethod</c> and rethrows its exception, if any.
        /// </summary>
        /// <param name="asyncResult">The result returned by <c>BeginMethod</c>.</param>
        public static void EndMethod(IAsyncResult asyncResult)
        {
            ((Task)asyncResult).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Waits for a function begun by <c>BeginMethod</c>, rethrows its exception, if any, and
        /// returns its result.
        /// </summary>
        /// <typeparam name="TResult">The result type.</typeparam>
        /// <param name="asyncResult">The result returned by <c>BeginMethod</c>.</param>
        /// <returns>The function's result.</returns>
        public static TResult EndMethod<TResult>(IAsyncResult asyncResult)
        {
            return ((Task<TResult>)asyncResult).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Starts the task and calls the callback, if any, once it has finished.
        /// </summary>
        private static IAsyncResult Start(Task task, AsyncCallback callback)
        {
            if (callback != null)
            {
                task.ContinueWith(t => callback(t), TaskContinuationOptions.ExecuteSynchronously);
            }

            task.Start(TaskScheduler.Default);
            return task;
        }
    }
}
