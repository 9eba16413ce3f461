// Stand-in for the TraceLab host's SDK, which no registry serves: only the members that the
// Heading Section Parser and its example host call.
using System;
using System.Collections.Generic;
using System.IO;
namespace TraceLabSDK {
	public class ComponentLogger {
		public void Trace(string message) { Console.WriteLine(message); }
	}

	public class Workspace {
		Dictionary<string, object> _data = new Dictionary<string, object>();
		public void Store(string name, object value) { _data[name] = value; }
		public object Load(string name) { return _data[name]; }
	}

	public abstract class BaseComponent {
		public BaseComponent(ComponentLogger log) { Logger = log; }
		public ComponentLogger Logger { get; private set; }
		public object Configuration { get; set; }
		public Workspace Workspace { get; set; }
		public abstract void Compute();
	}

	public class ComponentAttribute : Attribute {
		public string Name { get; set; }
		public string Description { get; set; }
		public string Author { get; set; }
		public string Version { get; set; }
		public Type ConfigurationType { get; set; }
	}

	public enum IOSpecType { Output }

	public class IOSpecAttribute : Attribute {
		public IOSpecAttribute(IOSpecType type, string name, Type dataType) { }
	}
}

namespace TraceLabSDK.Component.Config {
	public class FilePath {
		public FilePath(string path) { Absolute = Path.GetFullPath(path); }
		public string Absolute { get; private set; }
	}

	public class DirectoryPath {
		public DirectoryPath(string path) { Absolute = Path.GetFullPath(path); }
		public string Absolute { get; private set; }
	}
}

namespace TraceLabSDK.Types {
	public class TLArtifact {
		public TLArtifact(string id, string text) { Id = id; Text = text; }
		public string Id { get; private set; }
		public string Text { get; private set; }
	}

	public class TLArtifactsCollection : List<TLArtifact> { }
}
