/// <summary>
/// Named content that can write itself to a stream and report its size. Callers use WriteTo, and
/// each subclass supplies the bytes through WriteContent. FileContent copies a file from disk.
/// ArchiveContent collects text entries and nested content sources, writes them into a temporary
/// file the first time it is written or sized after a change, then serves that file through
/// FileContent. InlineText holds resources serialized to JSON.
/// </summary>
public abstract class ContentSource
{
    public ContentSource(string name)
    {
        Name = name;
    }

    public void WriteTo(System.IO.Stream stream)
    {
        WriteContent(stream);
    }

    protected abstract void WriteContent(System.IO.Stream stream);
    public abstract long GetSize();

    public string Name;

    public class FileContent : ContentSource
    {
        public FileContent(string filePath, string name) : base(name)
        {
            this.filePath = filePath;
        }

        /// <summary>
        /// The file is reopened on every write, so changes on disk show up in later writes.
        /// </summary>
        protected override void WriteContent(System.IO.Stream stream)
        {
            using (var file = System.IO.File.OpenRead(filePath))
            {
                file.CopyTo(stream);
            }
        }

        public override long GetSize()
        {
            // The size is read from the file system at each call rather than cached.
            return new System.IO.FileInfo(filePath).Length;
        }

        protected readonly string filePath;
    }

    public sealed class ArchiveContent : FileContent
    {
        /// <summary>
        /// The backing file comes from Path.GetTempFileName and the name from the string table. The
        /// folder name defaults to "files" and is used only when content entries are written.
        /// </summary>
        public ArchiveContent(string folderName = "files") : base(System.IO.Path.GetTempFileName(), StringTable.Get(-160768174))
        {
            this.folderName = folderName;
        }

        public void AddEntries(System.Collections.Generic.IEnumerable<Browser.Resource> resources)
        {
            foreach (var resource in resources)
            {
                // A resource without content still gets an entry, with empty text.
                AddFileEntry(resource.GetName(), resource.GetContent().HasValue() ? resource.GetContent().Value() : string.Empty);
            }
        }

        public void AddFileEntry(string path, string text)
        {
            fileEntries.AddLast(new FileEntry { Path = path, Text = text });
            // Clearing isBuilt makes the next WriteTo or GetSize rebuild the temp file so it
            // includes this entry; AddContentEntry does the same.
            isBuilt = false;
        }

        public void AddContentEntry(string label, ContentSource content)
        {
            contentEntries.AddLast(new ContentEntry { Label = label, Content = content });
            isBuilt = false;
        }

        private void Build()
        {
            // File.Create truncates, so each rebuild replaces the earlier output instead of
            // appending to it. Text goes through ASCII encoding, so any character outside ASCII is
            // written as '?'.
            using (var writer = new System.IO.StreamWriter(System.IO.File.Create(filePath), System.Text.Encoding.ASCII))
            {
                // Sets the line ending for every WriteLine in this build, including the ones
                // inside the entry writers.
                writer.NewLine = StringTable.Get(-160774805);

                // Each text entry is preceded by a separator line made from two table strings.
                foreach (var entry in fileEntries)
                {
                    writer.WriteLine(StringTable.Get(-160768277), StringTable.Get(-160768257));
                    entry.WriteFileEntry(writer);
                }

                // A single content entry is written directly with the folder name and its label.
                // Two or more are wrapped in a nested section: each gets a separator and its
                // label, and the section is closed at the end. With no content entries, nothing is
                // written here.
                if (contentEntries.Count == 1)
                {
                    writer.WriteLine(StringTable.Get(-160768302), folderName, contentEntries.First.Value.Label);
                    contentEntries.First.Value.WriteEntry(writer, false);
                    writer.WriteLine();
                }
                else if (contentEntries.Count > 1)
                {
                    writer.WriteLine(StringTable.Get(-160768011), folderName);
                    writer.WriteLine(StringTable.Get(-160768365), StringTable.Get(-160768447));
                    writer.WriteLine();

                    foreach (var entry in contentEntries)
                    {
                        writer.WriteLine(StringTable.Get(-160768277), StringTable.Get(-160768447));
                        entry.WriteEntry(writer, true);
                        writer.WriteLine();
                    }

                    writer.WriteLine(StringTable.Get(-160768456), StringTable.Get(-160768447));
                }

                // A closing line built from the same table string as the per-entry separators ends
                // the whole output, even when both lists are empty.
                writer.WriteLine(StringTable.Get(-160768456), StringTable.Get(-160768257));
                writer.WriteLine();
                writer.Flush();
            }

            // Set only after the writer is disposed. If Build throws, the flag stays false and the
            // next call tries again.
            isBuilt = true;
        }

        protected override void WriteContent(System.IO.Stream stream)
        {
            if (!isBuilt)
            {
                Build();
            }

            // After building, the base class copies the temp file into the stream.
            base.WriteContent(stream);
        }

        public override long GetSize()
        {
            if (!isBuilt)
            {
                Build();
            }

            // Returns the length of the freshly built file, so it always matches what WriteTo
            // would produce.
            return base.GetSize();
        }

        private readonly string folderName;
        private bool isBuilt;

        private System.Collections.Generic.LinkedList<FileEntry> fileEntries =
            new System.Collections.Generic.LinkedList<FileEntry>();

        private System.Collections.Generic.LinkedList<ContentEntry> contentEntries =
            new System.Collections.Generic.LinkedList<ContentEntry>();

        internal sealed class FileEntry
        {
            public FileEntry()
            {
            }

            public void WriteFileEntry(System.IO.StreamWriter writer)
            {
                writer.WriteLine(StringTable.Get(-160768011), Path);
                writer.WriteLine();
                writer.WriteLine(Text);
            }

            public string Path;
            public string Text;
        }

        internal sealed class ContentEntry
        {
            public ContentEntry()
            {
            }

            /// <summary>
            /// With withLabel false, the label line is left out, because the single-entry header
            /// already carries the label.
            /// </summary>
            public void WriteEntry(System.IO.StreamWriter writer, bool withLabel)
            {
                if (withLabel)
                {
                    writer.WriteLine(StringTable.Get(-160768094), Label);
                }

                writer.WriteLine(StringTable.Get(-160768110), Content.Name);
                writer.WriteLine(StringTable.Get(-160768134));
                writer.WriteLine();
                // The StreamWriter buffers text, so it must be flushed before raw bytes go to
                // BaseStream; otherwise the header would land after the content. The content bytes
                // skip the ASCII encoding.
                writer.Flush();
                Content.WriteTo(writer.BaseStream);
            }

            public string Label;
            public ContentSource Content;
        }
    }

    public sealed class InlineText : ContentSource
    {
        public InlineText(params Browser.Resource[] resources) : base(StringTable.Get(-160772067))
        {
            // The JSON is encoded once, in the constructor, so changes made to the resources
            // afterwards are not seen.
            bytes = System.Text.Encoding.UTF8.GetBytes(Browser.ToJson(resources));
        }

        protected override void WriteContent(System.IO.Stream stream)
        {
            stream.Write(bytes, 0, bytes.Length);
        }

        public override long GetSize()
        {
            // The size is the count of UTF-8 bytes, which can differ from the JSON's character
            // count.
            return bytes.Length;
        }

        private readonly byte[] bytes;
    }
}
