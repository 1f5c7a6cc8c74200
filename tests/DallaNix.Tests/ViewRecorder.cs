using System.Diagnostics;
using System.Reflection;

namespace DallaNix.Tests
{
    /// <summary>
    /// The view a test hands to a presenter: implements any I*View interface, records every call
    /// the presenter makes on it (in order, from whichever thread) and answers with the test's
    /// values or empty ones (a finished task for async members).
    /// </summary>
    public class ViewRecorder : DispatchProxy
    {
        private readonly List<(string Name, object[] Args)> _calls = new List<(string, object[])>();
        private Func<MethodInfo, object[], object> _answer;

        public static T For<T>(Func<MethodInfo, object[], object> answer = null) where T : class
        {
            var view = DispatchProxy.Create<T, ViewRecorder>();
            ((ViewRecorder)(object)view)._answer = answer;
            return view;
        }

        public static ViewRecorder Of(object view) => (ViewRecorder)view;

        public IList<string> Names { get { lock (_calls) return _calls.Select(c => c.Name).ToList(); } }

        /// <summary>The arguments of every call of the named member so far.</summary>
        public IList<object[]> CallsOf(string name) { lock (_calls) return _calls.Where(c => c.Name == name).Select(c => c.Args).ToList(); }

        /// <summary>Waits until the named member has been called count times (presenters post to the main thread).</summary>
        public async Task<object[]> WaitFor(string name, int count = 1, int timeoutMs = 15000)
        {
            var watch = Stopwatch.StartNew();
            while (CallsOf(name).Count < count)
            {
                if (watch.ElapsedMilliseconds > timeoutMs)
                {
                    throw new TimeoutException($"The view was not called {name} ×{count}; it was called: {string.Join(", ", Names)}");
                }
                await Task.Delay(20);
            }
            return CallsOf(name)[count - 1];
        }

        protected override object Invoke(MethodInfo method, object[] args)
        {
            lock (_calls)
            {
                _calls.Add((method.Name, args));
            }
            return _answer?.Invoke(method, args) ?? Empty(method.ReturnType);
        }

        private static object Empty(Type type)
        {
            if (type == typeof(Task))
            {
                return Task.CompletedTask;
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Task<>))
            {
                var result = type.GetGenericArguments()[0];
                return typeof(Task).GetMethod(nameof(Task.FromResult)).MakeGenericMethod(result).Invoke(null, new[] { Empty(result) });
            }
            return type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
        }
    }
}
