using System;
using System.Reflection;

namespace MelmeVik.Wpf.Extensions.EventsHandlers.WeakAction
{
    /// <summary>
    /// A delegate whose target is held weakly, so it does not keep its owner alive; once the owner
    /// is collected, it is not invoked any more.
    /// </summary>
    public abstract class WeakDelegate
    {
        private readonly WeakReference _target;
        private readonly MethodInfo _method;

        protected WeakDelegate(Delegate method)
        {
            _target = method.Target == null ? null : new WeakReference(method.Target);
            _method = method.Method;
        }

        /// <summary>
        /// Invokes the method unless its owner was collected; then it gives false.
        /// </summary>
        protected bool TryInvoke(object[] parameters, out object result)
        {
            var target = _target?.Target;
            var alive = _target == null || target != null;
            result = alive ? _method.Invoke(target, parameters) : null;
            return alive;
        }
    }

    /// <summary>
    /// An action held weakly; once its owner is collected, it does nothing.
    /// </summary>
    public class WeakAction<T> : WeakDelegate
    {
        public WeakAction(Action<T> action) : base(action)
        {
        }

        public void Execute(T parameter)
        {
            TryInvoke(new object[] { parameter }, out _);
        }
    }

    /// <summary>
    /// A function held weakly; once its owner is collected, it gives the default.
    /// </summary>
    public class WeakFunc<TResult> : WeakDelegate
    {
        public WeakFunc(Func<TResult> func) : base(func)
        {
        }

        public TResult Execute()
        {
            return TryInvoke(null, out var result) ? (TResult)result : default;
        }
    }
}
