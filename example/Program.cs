// Example host: does the TraceLab host's part for one run of the Heading Section Parser.
using System;
using TraceLabSDK;
using TraceLabSDK.Component.Config;
using TraceLabSDK.Types;
public class Program {
	static void Main(string[] args) {
		foreach (var artifact in Run(args[0], args[1]))
			Console.WriteLine(artifact.Id + ": " + artifact.Text);
	}

	/// <summary>
	/// args[0] is the input file and args[1] the output directory; with fewer than two arguments
	/// this throws IndexOutOfRangeException.
	/// </summary>
	public static TLArtifactsCollection Run(string input, string outputDirectory) {
		var component = new SectionSplitter.SectionSplitter(new ComponentLogger());
		var config = (SectionSplitter.ArtifactsSimpleImporterConfig)component.Configuration;
		config.Artifacts = new FilePath(input);
		config.outDir = new DirectoryPath(outputDirectory);
		component.Workspace = new Workspace();
		component.Compute();
		// The workspace is a plain dictionary, so Load throws KeyNotFoundException if Compute
		// stored nothing under "outputName".
		return (TLArtifactsCollection)component.Workspace.Load("outputName");
	}
}
