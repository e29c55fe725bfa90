using System;
using System.Collections.Specialized;

namespace ZenmeZa
{
	/// <summary>
	/// A text writer that keeps what is written as a list of entries in memory.
	/// </summary>
	public interface IBufferedStringWriter
	{
		/// <summary>
		/// The number of entries written.
		/// </summary>
		int Count { get; }

		/// <summary>
		/// The entries, in the order written.
		/// </summary>
		StringCollection Buffer { get; }

		/// <summary>
		/// Adds the text as one entry that ends with a line break.
		/// </summary>
		void WriteLine(string text);
	}

	/// <summary>
	/// Keeps written lines in a StringCollection; saving joins the entries as they stand.
	/// </summary>
	public class BufferedStringWriter : IBufferedStringWriter
	{
		private StringCollection m_buffer = new StringCollection();

		public BufferedStringWriter()
		{
		}

		/// <summary>
		/// Starts with the given entries, as they stand.
		/// </summary>
		public BufferedStringWriter(StringCollection text)
			: this(text, false)
		{
		}

		/// <summary>
		/// Starts with the given entries; with appendNewLines each gets a line break at its end.
		/// </summary>
		public BufferedStringWriter(StringCollection text, bool appendNewLines)
		{
			foreach (string line in text)
			{
				m_buffer.Add(appendNewLines ? line + Environment.NewLine : line);
			}
		}

		public int Count
		{
			get { return m_buffer.Count; }
		}

		public StringCollection Buffer
		{
			get { return m_buffer; }
		}

		public void WriteLine(string text)
		{
			m_buffer.Add(text + Environment.NewLine);
		}
	}
}
