// Stand-in for System.Windows.Forms.AxHost (Mono hosts no ActiveX controls): a plain Control that creates the stand-in class carrying the control's CLSID.
namespace System.Windows.Forms
{
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Runtime.Remoting.Proxies;

    public class AxHost : Control, ISupportInitialize
    {
        private readonly Guid clsid;
        private object instance;
        private AboutBoxDelegate aboutBoxDelegate;

        protected AxHost(string clsid)
        {
            this.clsid = new Guid(clsid);
        }

        protected delegate void AboutBoxDelegate();

        public enum ActiveXInvokeKind
        {
            MethodInvoke,
            PropertyGet,
            PropertySet
        }

        [AttributeUsage(AttributeTargets.Class, Inherited = false)]
        public sealed class ClsidAttribute : Attribute
        {
            public ClsidAttribute(string clsid)
            {
                Value = clsid;
            }

            public string Value { get; }
        }

        /// <summary>
        /// Thrown when a member of the control is used before the control has been created.
        /// </summary>
        public class InvalidActiveXStateException : Exception
        {
            private readonly string name;
            private readonly ActiveXInvokeKind kind;

            public InvalidActiveXStateException(string name, ActiveXInvokeKind kind)
            {
                this.name = name;
                this.kind = kind;
            }

            public override string Message => "The control is not created yet: " + name + " cannot be used (" + kind + ").";
        }

        /// <summary>
        /// Connects an event sink to the source's connection point for the event interface.
        /// </summary>
        public class ConnectionPointCookie
        {
            private IConnectionPoint connectionPoint;
            private int cookie;

            public ConnectionPointCookie(object source, object sink, Type eventInterface)
            {
                IConnectionPointContainer container = source as IConnectionPointContainer;
                if (container == null)
                    throw new InvalidCastException("The source does not offer connection points.");
                if (!eventInterface.IsInstanceOfType(sink))
                    throw new InvalidCastException("The sink does not implement " + eventInterface.Name + ".");
                Guid riid = eventInterface.GUID;
                container.FindConnectionPoint(ref riid, out connectionPoint);
                connectionPoint.Advise(sink, out cookie);
            }

            public void Disconnect()
            {
                if (connectionPoint == null)
                    return;
                connectionPoint.Unadvise(cookie);
                connectionPoint = null;
            }
        }

        protected void SetAboutBoxDelegate(AboutBoxDelegate d)
        {
            aboutBoxDelegate += d;
        }

        public object GetOcx()
        {
            return instance;
        }

        protected virtual void AttachInterfaces()
        {
        }

        protected virtual void CreateSink()
        {
        }

        protected virtual void DetachSink()
        {
        }

        public void BeginInit()
        {
        }

        /// <summary>
        /// A control that is already placed on its parent is created at the end of its
        /// initialisation, so the program may call it before the window is made.
        /// </summary>
        public void EndInit()
        {
            if (Parent != null)
                CreateInstance();
        }

        protected static Color GetColorFromOleColor(uint color)
        {
            return ColorTranslator.FromOle((int)color);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            CreateInstance();
        }

        /// <summary>
        /// Creates the control once, then attaches its interfaces and event sink.
        /// </summary>
        private void CreateInstance()
        {
            if (instance != null)
                return;
            // Unlike the real AxHost, which creates the registered ActiveX control through COM,
            // this stub looks for a managed class whose [Guid] equals the CLSID, first in the
            // loaded assemblies and then in the DLLs beside the program and beside this assembly.
            // It consults no registry and raises the class-not-registered COMException only when
            // that search finds nothing.
            Type type = FindClass(clsid);
            if (type == null)
                throw new COMException("Class not registered: {" + clsid + "}", unchecked((int)0x80040154));
            object created = Activator.CreateInstance(type, true);
            instance = created is RealProxy proxy ? proxy.GetTransparentProxy() : created;
            // A stand-in that shows a window offers it as its Control service.
            Control control = instance as Control ?? (created as IServiceProvider)?.GetService(typeof(Control)) as Control;
            if (control != null)
            {
                control.Dock = DockStyle.Fill;
                Controls.Add(control);
            }
            AttachInterfaces();
            CreateSink();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && instance != null)
            {
                DetachSink();
                instance = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The class whose [Guid] is the CLSID: looked up in the loaded assemblies, then in the
        /// assemblies beside the program and beside this one.
        /// </summary>
        private static Type FindClass(Guid clsid)
        {
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type type = FindClass(assembly, clsid);
                if (type != null)
                    return type;
            }
            foreach (string dir in new[] { AppDomain.CurrentDomain.BaseDirectory, Path.GetDirectoryName(typeof(AxHost).Assembly.Location) })
            {
                if (string.IsNullOrEmpty(dir) || !Directory.Exists(dir))
                    continue;
                foreach (string file in Directory.GetFiles(dir, "*.dll"))
                {
                    Assembly assembly;
                    try
                    {
                        assembly = Assembly.LoadFrom(file);
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                    Type type = FindClass(assembly, clsid);
                    if (type != null)
                        return type;
                }
            }
            return null;
        }

        private static Type FindClass(Assembly assembly, Guid clsid)
        {
            // Assemblies in the global assembly cache and dynamic ones are passed over. Imported
            // COM types are also skipped at the check below, so only a concrete managed class can
            // stand for the control.
            if (assembly.GlobalAssemblyCache || assembly.IsDynamic)
                return null;
            Type[] types;
            try
            {
                types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                types = ex.Types;
            }
            foreach (Type type in types)
            {
                if (type != null && type.IsClass && !type.IsAbstract && !type.IsImport
                    && Attribute.IsDefined(type, typeof(GuidAttribute), false) && type.GUID == clsid)
                    return type;
            }
            return null;
        }
    }
}
