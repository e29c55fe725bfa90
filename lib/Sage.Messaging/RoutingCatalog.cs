using System;
using System.IO;
using System.Reflection;
using System.Xml;

namespace Sage.Messaging
{
    /// <summary>
    /// Adds targets to a message board from catalog files:
    /// <c>&lt;MessageTargets&gt;&lt;Target Message="UpdateCompany" Assembly="x.dll" Type="Ns.Type" Method="Name"/&gt;...&lt;/MessageTargets&gt;</c>.
    /// Each target is a new object of the type (its assembly beside the catalog file, else by name),
    /// whose method takes the message's reader and the sender's argument.
    /// </summary>
    public class RoutingCatalog
    {
        private readonly MessageBoard _board;

        internal RoutingCatalog(MessageBoard board)
        {
            _board = board;
        }

        /// <summary>Registers the targets of the catalog file on the board.</summary>
        public void LoadFrom(string catalogFile)
        {
            XmlDocument catalog = new XmlDocument();
            catalog.Load(catalogFile);
            string folder = Path.GetDirectoryName(Path.GetFullPath(catalogFile));
            foreach (XmlElement target in catalog.GetElementsByTagName("Target"))
            {
                string assemblyName = target.GetAttribute("Assembly");
                string beside = Path.Combine(folder, assemblyName);
                Assembly assembly = File.Exists(beside) ? Assembly.LoadFrom(beside) : Assembly.Load(Path.GetFileNameWithoutExtension(assemblyName));
                Type type = assembly.GetType(target.GetAttribute("Type"), true);
                MethodInfo method = type.GetMethod(target.GetAttribute("Method"), new Type[] { typeof(IMessageTypeDescriptorReader), typeof(object) });
                if (method == null)
                {
                    throw new MissingMethodException(type.FullName, target.GetAttribute("Method"));
                }
                _board.AddTarget(target.GetAttribute("Message"), Activator.CreateInstance(type), method);
            }
        }
    }

    /// <summary>
    /// Makes message boards.
    /// </summary>
    public static class MessageBoardFactory
    {
        /// <summary>The default catalog file: MessageTargets.xml beside the suite's assemblies.</summary>
        public const string DefaultCatalogFile = "MessageTargets.xml";

        /// <summary>
        /// A new board with the targets of the default catalog file, when there is one.
        /// </summary>
        public static IMessageBoard CreateMessageBoardFromDefaultCatalogFile()
        {
            MessageBoard board = new MessageBoard();
            string catalog = Path.Combine(Path.GetDirectoryName(new Uri(typeof(MessageBoardFactory).Assembly.CodeBase).LocalPath), DefaultCatalogFile);
            if (File.Exists(catalog))
            {
                board.RoutingCatalogPersist.LoadFrom(catalog);
            }
            return board;
        }
    }

    /// <summary>
    /// Takes the answers of a posted message and lets them go.
    /// </summary>
    public class PostMessageReturnImpl : MarshalByRefObject, IPostMessageReturn
    {
        public string MessageResponse
        {
            set { }
        }
    }
}
