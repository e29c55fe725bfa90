namespace CDIntf
{
	/// <summary>
	/// Flags of CDIntfControl.FileNameOptions: how the driver names the file it saves.
	/// </summary>
	[System.Flags]
	public enum acFileNameOptions
	{
		NoPrompt = 0x00000001,
		UseFileName = 0x00000002,
		Concatenate = 0x00000004,
		DisableCompression = 0x00000008,
		EmbedFonts = 0x00000010,
		ConvertHyperlinks = 0x00100000
	}
}
