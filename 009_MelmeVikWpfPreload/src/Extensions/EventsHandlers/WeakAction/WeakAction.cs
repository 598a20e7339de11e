using System;
using System.Reflection;

namespace MelmeVik.Wpf.Extensions.EventsHandlers.WeakAction
{
    /// <summary>
    /// An action whose target is held weakly, so it does not keep its owner alive; once the owner
    /// is collected, the action does nothing.
    /// </summary>
    public class WeakAction<T>
    {
        private readonly WeakReference _target;
        private readonly MethodInfo _method;

        public WeakAction(Action<T> action)
        {
            _target = action.Target == null ? null : new WeakReference(action.Target);
            _method = action.Method;
        }

        public void Execute(T parameter)
        {
            var target = _target?.Target;
            if (_target == null || target != null)
            {
                _method.Invoke(target, new object[] { parameter });
            }
        }
    }

    /// <summary>
    /// A function whose target is held weakly; once the owner is collected, it gives the default.
    /// </summary>
    public class WeakFunc<TResult>
    {
        private readonly WeakReference _target;
        private readonly MethodInfo _method;

        public WeakFunc(Func<TResult> func)
        {
            _target = func.Target == null ? null : new WeakReference(func.Target);
            _method = func.Method;
        }

        public TResult Execute()
        {
            var target = _target?.Target;
            if (_target == null || target != null)
            {
                return (TResult)_method.Invoke(target, null);
            }
            return default;
        }
    }
}
