using System;
using System.IO;
using FileCommon;
using Xunit;

// tests of FileCom's jobs, on files made in a temp folder and removed
public class FileComTest : IDisposable
{
	/// <summary>
	/// xUnit makes a new instance per test, so each test gets its own temp folder.
	/// </summary>
	private string p_dir = Directory.CreateTempSubdirectory().FullName;

	// removes the temp folder
	public void Dispose()
	{
		Directory.Delete(p_dir, true);
	}

	// a missing file is created and written through its stream
	[Fact]
	public void OpenCreatesMissingFileWritable()
	{
		string path = Path.Combine(p_dir, "new.txt");
		FileCom fc = new FileCom(path);
		Assert.True(fc.Open());
		Assert.True(fc.getFS().CanWrite);
		fc.getFS().Write(new byte[] { 1, 2, 3 });
		// Closed before reading back, so the check sees the bytes written through the stream.
		fc.Close();
		Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(path));
		Assert.Equal((FileAttributes)0, fc.getFA());
	}

	// a ReadOnly file is opened for reading only
	[Fact]
	public void OpenReadOnlyFileForReadingOnly()
	{
		string path = Path.Combine(p_dir, "ro.txt");
		File.WriteAllText(path, "x");
		File.SetAttributes(path, FileAttributes.ReadOnly);
		// Named through setFileName rather than the constructor.
		FileCom fc = new FileCom();
		fc.setFileName(path);
		Assert.True(fc.Open());
		Assert.False(fc.getFS().CanWrite);
		// Masked, since the file may carry other attribute bits besides ReadOnly.
		Assert.True((fc.getFA() & FileAttributes.ReadOnly) != 0);
		fc.Close();
	}

	// a path that can't be opened gives false
	[Fact]
	public void OpenFailsInMissingFolder()
	{
		// The folder "none" is never created, so the path can't be opened.
		FileCom fc = new FileCom(Path.Combine(p_dir, "none", "a.txt"));
		Assert.False(fc.Open());
	}

	// attributes: 0 when missing, the file's own when it exists
	[Fact]
	public void AttributeOfMissingAndExistingFile()
	{
		string path = Path.Combine(p_dir, "a.txt");
		FileCom fc = new FileCom(path);
		Assert.Equal((FileAttributes)0, fc.getAttribute());
		File.WriteAllText(path, "x");
		Assert.Equal(File.GetAttributes(path), fc.getAttribute());
	}

	// base name without folders and extension, "" for empty or null
	[Fact]
	public void BaseFileName()
	{
		FileCom fc = new FileCom();
		Assert.Equal("report", fc.getBaseFileName(Path.Combine("a", "b", "report.txt")));
		Assert.Equal("", fc.getBaseFileName(""));
		Assert.Equal("", fc.getBaseFileName(null));
	}
}
