using System;
using System.Linq;
using Impeller;

namespace Pressurizer
{
    /// <summary>
    /// One page of a comic: its art and the panels that fade in over it, each at its own time.
    /// </summary>
    public sealed class ComicPage
    {
        public static readonly Vector2 SizeOfComicPage = new Vector2(1000f, 768f);
        public const float FadeTime = 0.4f;

        private readonly string artPath;
        private readonly Panel[] panels;
        private Texture art;

        public ComicPage(string artPath, Panel[] panels)
        {
            this.artPath = artPath;
            this.panels = panels;
        }

        /// <summary>The page art is read on first use.</summary>
        public Texture Art {
            get {
                if (art == null) {
                    var size = new GridPoint((int)SizeOfComicPage.X, (int)SizeOfComicPage.Y);
                    art = PixelTexture.FromFile(size, false, artPath, true, false).ToTexture();
                }
                return art;
            }
        }

        public PageWidget BuildWidget() => new PageWidget(this);

        public struct Panel
        {
            public readonly FloatRect Area;
            public readonly float AppearsAt;

            public Panel(FloatRect area, float appearsAt)
            {
                Area = area;
                AppearsAt = appearsAt;
            }
        }

        /// <summary>
        /// A page as it is read: the time spent on it, which reveals its panels. A page without panels
        /// (the stand-in for an empty comic) is finished from the start and shows nothing.
        /// </summary>
        public sealed class PageWidget
        {
            private readonly ComicPage page;
            private readonly Scene scene;
            private readonly float duration;
            private float time;

            public PageWidget()
            {
                scene = Scene.Empty;
            }

            public PageWidget(ComicPage page)
            {
                this.page = page;
                scene = Scene.Dynamic(Build);
                duration = page.panels.Length == 0 ? 0f : page.panels.Max(p => p.AppearsAt) + FadeTime;
            }

            /// <summary>The time at which the last panel is fully shown.</summary>
            public float Duration => duration;

            public float Time { get => time; set => time = Math.Max(0f, value); }

            public bool IsFinished => time >= Duration;

            public void Start() => Time = 0f;

            /// <summary>Shows every panel at once.</summary>
            public void Finish() => Time = Math.Max(time, Duration);

            public Scene GetScene() => scene;

            private Scene Build()
            {
                return Scene.Group(page.panels.Where(p => time > p.AppearsAt).Select(p =>
                    Scene.Quad(p.Area, p.Area, page.Art).WithAlpha(Math.Min(1f, (time - p.AppearsAt) / FadeTime))));
            }

            public bool bbxo() => IsFinished;
            public float bbxp() => Time;
            public void bbxq(float value) => Time = value;
            public void bbxs() => Finish();
            public void bbxt() => Start();
            public Scene __n76243c92ca606092c37525bb() => GetScene();
        }
    }
}
