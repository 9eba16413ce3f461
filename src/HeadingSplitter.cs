/*
 * Reads a text file named in the configuration and cuts its lines into sections, each starting at
 * a short line. It writes each section to its own numbered file in the output directory and stores
 * all sections in the workspace under "outputName".
 */
using System;
using System.IO;
using System.Collections.Generic;
using TraceLabSDK;
using TraceLabSDK.Component;
using TraceLabSDK.Component.Config;
using TraceLabSDK.Types;
using System.ComponentModel;
namespace SectionSplitter {
	[IOSpecAttribute(IOSpecType.Output, "outputName", typeof(TLArtifactsCollection))]
	[Component(Name = "Heading Section Parser",
		Description = "Split text into heading + content. Heading is a line within a specific length range. Content can be paragraph.",
		Author = "Alex Example",
		Version = "1.0",
		ConfigurationType = typeof(ArtifactsSimpleImporterConfig))]
	public class SectionSplitter : BaseComponent {
		ArtifactsSimpleImporterConfig _config;
		public SectionSplitter(ComponentLogger log) : base(log) {
			_config = new ArtifactsSimpleImporterConfig ();
			Configuration = _config;
		}

		public override void Compute()
		{
			Logger.Trace("Running heading-section parser");

            Logger.Trace("Getting input from " + _config.Artifacts.Absolute);
            var location = _config.Artifacts.Absolute;
            string [] lines = System.IO.File.ReadAllLines (location);

            List<string> items = get_items (lines);
			var outDir = _config.outDir.Absolute;

            var artifactCol = new TLArtifactsCollection();
			var count = 0;
			// Count is incremented before use, so the third section gets id "3" and is written to
			// S3.txt.
			foreach(var res in items) {
				var filePath = "";
				count++;
				artifactCol.Add(new TLArtifact(Convert.ToString(count),
											   res));
				filePath = Path.Combine(outDir, "S" + count + ".txt");
				File.WriteAllText(filePath, res);
				Logger.Trace("Wrote out result to " + filePath );
			}

			Workspace.Store("outputName", artifactCol);
		}
	/// <summary>
	/// A line is a heading only if its length is 5 to 24. For example, "Intro" (5) starts a
	/// section, but "Mode" (4) is appended to the current one.
	/// </summary>
	public static List<string> get_items (string[] lines){
			int maxLength = 25;
			int minLength = 4;
			List<string> result = new List<string>();
			int count = 0;
			string tmptext = "";
			foreach(var line in lines){
				// new text to be added
				if ((line.Length < maxLength) && (line.Length > minLength)){
					// add on list
					if (count > 0){
						// Lines before the first heading are kept as their own first section, with
						// a leading "\n".
						result.Add(tmptext);
					}
					// a new start
					tmptext = line;
					count++;
				}
				else
				{
					tmptext = tmptext + "\n" + line;
				}
			}
			// The last section is always added, so empty input yields one empty section.
			result.Add(tmptext);
			return result;
		}

	}

	public class ArtifactsSimpleImporterConfig {
		private FilePath artifacts;
		private DirectoryPath outputDirectory;
		[Description("Location of artifacts file")]
			[DisplayName("Artifacts location")]
			public FilePath Artifacts {
				get { return artifacts; }
				set { artifacts = value; }
			}
		[Description("Directory of output files")]
			[DisplayName("Output directory")]
			public DirectoryPath outDir {
				get { return outputDirectory; }
				set { outputDirectory = value; }
			}
	}
}
