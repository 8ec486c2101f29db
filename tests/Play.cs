using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

// Plays the game as a user does: a new launch of the example in a folder of its own (where its PlayerPrefs file
// lives), with the commands typed on standard input, "; " between them.
static class Play
{
	/// <summary>
	/// Input is closed after the commands so the game sees their end; output is read to the end
	/// before waiting so a full pipe cannot stall the game.
	/// </summary>
	public static string Run(string commands, string folder = null)
	{
		var start = new ProcessStartInfo("dotnet", typeof(Game).Assembly.Location)
		{
			WorkingDirectory = folder ?? Folder(),
			RedirectStandardInput = true,
			RedirectStandardOutput = true,
		};
		using var game = Process.Start(start);
		game.StandardInput.WriteLine(commands.Replace("; ", "\n"));
		game.StandardInput.Close();
		string output = game.StandardOutput.ReadToEnd();
		game.WaitForExit();
		Assert.DoesNotContain("Exception", output);
		return output;
	}

	// A new folder to play in, with what the game saved before (PlayerPrefs "key=value" lines), if any.
	public static string Folder(string saved = "")
	{
		// A new folder per run means nothing saved carries over unless passed in.
		var folder = Directory.CreateTempSubdirectory("cricket").FullName;
		File.WriteAllText(Path.Combine(folder, "PlayerPrefs.txt"), saved);
		return folder;
	}

	// What each `show` listed, in order.
	public static string[] Shows(string output)
	{
		// Every show starts with a "scene" line; the text before the first one is dropped.
		return output.Split("\nscene ").Skip(1).ToArray();
	}

	// The lines that tell where the game went: levels loaded, `show` headers, Quit.
	public static string[] Trail(string output)
	{
		return output.Split('\n').Where(l => l.StartsWith("level ") || l.StartsWith("scene ") || l == "Quit").ToArray();
	}
}
