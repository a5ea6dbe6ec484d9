// Shared base of the 3D and 2D control stand-ins: a RealProxy answering the control's interface, with Set/Get pairs and connection points.
namespace VIZCoreStandIn
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Runtime.Remoting;
    using System.Runtime.Remoting.Messaging;
    using System.Runtime.Remoting.Proxies;
    using System.Threading;

    /// <summary>
    /// Answers every call of the control interface: a method the stand-in class declares with the
    /// same name and parameter types does the work; otherwise SetX stores its arguments and GetX
    /// gives them back, keyed by GetX's leading in-arguments; anything else answers the default of
    /// its return type ("" for strings). Sinks advised on a connection point get the raised events.
    /// </summary>
    internal abstract class ControlProxy : RealProxy, IRemotingTypeInfo, IConnectionPointContainer, IServiceProvider
    {
        private readonly Dictionary<string, object[]> stored = new Dictionary<string, object[]>();
        private readonly Dictionary<Guid, ConnectionPoint> points = new Dictionary<Guid, ConnectionPoint>();

        protected ControlProxy(Type controlInterface, params Type[] eventInterfaces) : base(controlInterface)
        {
            foreach (Type eventInterface in eventInterfaces)
                points[eventInterface.GUID] = new ConnectionPoint(this, eventInterface.GUID);
        }

        public string TypeName { get; set; }

        public bool CanCastTo(Type fromType, object o)
        {
            return fromType.IsAssignableFrom(GetProxiedType()) || fromType.IsInstanceOfType(this);
        }

        public override IMessage Invoke(IMessage msg)
        {
            IMethodCallMessage call = (IMethodCallMessage)msg;
            MethodInfo method = (MethodInfo)call.MethodBase;
            object[] args = (object[])call.Args.Clone();
            object result;
            try
            {
                MethodInfo own = method.DeclaringType.IsInstanceOfType(this) ? method : FindOwn(method);
                result = own != null ? own.Invoke(this, args) : Answer(method, args);
            }
            catch (TargetInvocationException ex)
            {
                return new ReturnMessage(ex.InnerException, call);
            }
            return new ReturnMessage(result, args, args.Length, call.LogicalCallContext, call);
        }

        private MethodInfo FindOwn(MethodInfo method)
        {
            Type[] types = method.GetParameters().Select(p => p.ParameterType).ToArray();
            return GetType().GetMethod(method.Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, types, null);
        }

        private object Answer(MethodInfo method, object[] args)
        {
            ParameterInfo[] parameters = method.GetParameters();
            string name = method.Name;
            if (name.StartsWith("Set", StringComparison.Ordinal) && args.Length > 0)
            {
                for (int k = 0; k < args.Length; k++)
                    stored[Key(name.Substring(3), args, k)] = args.Skip(k).ToArray();
            }
            object[] values = null;
            if (name.StartsWith("Get", StringComparison.Ordinal))
            {
                int inCount = parameters.TakeWhile(p => !p.ParameterType.IsByRef).Count();
                stored.TryGetValue(Key(name.Substring(3), args, inCount), out values);
            }
            int next = 0;
            object result = null;
            if (method.ReturnType != typeof(void))
                result = Convert(values, next++, method.ReturnType);
            for (int i = 0; i < parameters.Length; i++)
            {
                if (parameters[i].ParameterType.IsByRef)
                    args[i] = Convert(values, next++, parameters[i].ParameterType.GetElementType());
            }
            return result;
        }

        private static string Key(string name, object[] args, int count)
        {
            return name + "|" + string.Join("|", args.Take(count).Select(a => System.Convert.ToString(a, CultureInfo.InvariantCulture)));
        }

        private static object Convert(object[] values, int index, Type type)
        {
            object value = values != null && index < values.Length ? values[index] : null;
            if (value != null && type.IsInstanceOfType(value))
                return value;
            if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(type))
            {
                try
                {
                    return System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
                }
                catch (Exception)
                {
                }
            }
            if (type == typeof(string))
                return "";
            return type.IsValueType ? Activator.CreateInstance(type) : null;
        }

        /// <summary>
        /// The host asks for the control's window (a System.Windows.Forms.Control) here.
        /// </summary>
        public object GetService(Type serviceType)
        {
            return View(serviceType);
        }

        /// <summary>
        /// The control's window, or null when the stand-in shows none.
        /// </summary>
        protected virtual object View(Type serviceType)
        {
            return null;
        }

        /// <summary>
        /// Calls every sink advised for the event interface T.
        /// </summary>
        protected void Raise<T>(Action<T> raise)
        {
            foreach (object sink in points[typeof(T).GUID].Sinks)
                raise((T)sink);
        }

        /// <summary>
        /// Runs the action later on the calling thread's message loop (now when there is none), as a
        /// control posts a notice to itself.
        /// </summary>
        protected static void Post(Action action)
        {
            SynchronizationContext context = SynchronizationContext.Current;
            if (context != null)
                context.Post(state => action(), null);
            else
                action();
        }

        /// <summary>
        /// Called after a sink is advised on the connection point of the event interface.
        /// </summary>
        protected virtual void Advised(Guid eventInterface)
        {
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotSupportedException();
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            ConnectionPoint point;
            if (!points.TryGetValue(riid, out point))
                throw new COMException("No connection point for " + riid, unchecked((int)0x80040200));
            ppCP = point;
        }

        private sealed class ConnectionPoint : IConnectionPoint
        {
            private readonly ControlProxy owner;
            private readonly Guid iid;
            private readonly Dictionary<int, object> sinks = new Dictionary<int, object>();
            private int lastCookie;

            public ConnectionPoint(ControlProxy owner, Guid iid)
            {
                this.owner = owner;
                this.iid = iid;
            }

            public object[] Sinks => sinks.Values.ToArray();

            public void GetConnectionInterface(out Guid pIID)
            {
                pIID = iid;
            }

            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
            {
                ppCPC = owner;
            }

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                pdwCookie = ++lastCookie;
                sinks[pdwCookie] = pUnkSink;
                owner.Advised(iid);
            }

            public void Unadvise(int dwCookie)
            {
                if (!sinks.Remove(dwCookie))
                    throw new COMException("Unknown connection cookie", unchecked((int)0x80040200));
            }

            public void EnumConnections(out IEnumConnections ppEnum)
            {
                throw new NotSupportedException();
            }
        }
    }
}
