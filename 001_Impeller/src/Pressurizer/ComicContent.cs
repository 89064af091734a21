using System;
using System.Collections.Generic;
using System.IO;
using Impeller;

namespace Pressurizer
{
    /// <summary>
    /// A loaded comic: its pages, each with the panels it reveals one after another. The comic file
    /// (Comics/NAME) holds the page count, then per page the panel count and each panel's rectangle
    /// on the page and the time it appears, all little-endian. The page art is the texture file
    /// Comics/NAME.N (N from 1), of the size of a comic page.
    /// </summary>
    public sealed class ComicContent : IDisposable
    {
        private readonly List<ComicPage> pages = new List<ComicPage>();

        public IEnumerable<ComicPage> Pages => pages;

        public static ComicContent Load(string name)
        {
            var comic = new ComicContent();
            string path = "Comics/" + name;
            using (var reader = new BinaryReader(Logger.Assets.OpenRead(path))) {
                int pageCount = reader.ReadInt32();
                for (int i = 1; i <= pageCount; i++) {
                    var panels = new ComicPage.Panel[reader.ReadInt32()];
                    for (int j = 0; j < panels.Length; j++) {
                        var area = new FloatRect(reader.ReadSingle(), reader.ReadSingle(), reader.ReadSingle(), reader.ReadSingle());
                        panels[j] = new ComicPage.Panel(area, reader.ReadSingle());
                    }
                    comic.pages.Add(new ComicPage(path + "." + i, panels));
                }
            }
            return comic;
        }

        /// <summary>Lets go of the pages once the comic has closed.</summary>
        public void Dispose()
        {
            pages.Clear();
        }

        /// <summary>Names a comic; the story items hold these and load the comic when it is shown.</summary>
        public sealed class ComicData
        {
            public readonly string Name;

            public ComicData(string name)
            {
                Name = name;
            }

            public ComicContent Load() => ComicContent.Load(Name);

            public ComicContent bbvy() => Load();
        }
    }
}
