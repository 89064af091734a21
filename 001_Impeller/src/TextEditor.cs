/*
 * Lays out editable text as a list of positioned glyphs, wrapping or cutting with an ellipsis at
 * maxWidth, and builds scenes from that list. Every edit ends in Insert, which cuts the glyph list
 * at the cursor and re-appends the new characters plus the old tail through AppendChar and
 * AddGlyph. Insert then closes the last line, applies centre or right alignment, recomputes bounds
 * and sets the cursor. Deletions remove glyphs first and call Insert("") to lay out the tail
 * again. caret is both the pen position during layout and the drawn caret, while cursor is a glyph
 * index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Impeller;

public sealed class TextEditor
{
	private FloatRect bounds;    //current bound of the text
	private List<gdm> glyphs = new List<gdm>(); //the single glyphs in correct order
	/// <summary>
	/// Each entry is the glyph count where a line ended, which is also where the next line begins.
	/// Insert always closes with the total count, so "ab\ncd" gives [2, 4] with no leading 0.
	/// </summary>
	private List<int> lineStarts = new List<int>(); //start indices of the lines
	private Vector2 caret = Vector2.Zero;  //the end posision of the last addded glyph
	private char lastChar = '\uffff';          //the last added character
	private DateTime caretTime = DateTime.Now;
	private readonly int maxWidth;  //the maximal width of a textline

	private readonly Brush brush; //the font render of the text
	private readonly TextAlign options;  //the options for editing the text
	private int wrapIndex;   //the index at which the next wrap may break the line
	private int lastWrap;   //the index at which the last line was wrapped
	private bool ellipsis;  //inticates whether the ellipse has been printed

	public int GetCursorIndex() => cursor;
	public void SetCursor(int index) {  //changes the cursor position to index
		cursor = MathUtil.adep(0, glyphs.Count, index);
		caretTime = DateTime.Now;
		// The caret goes to the ayve point of the glyph before the cursor, or to the origin for
		// index 0, so a following AddGlyph continues from there.
		if (cursor > 0)
			caret = glyphs[cursor - 1].ayve(brush);
		else
			caret = default(Vector2);
	}

	public int GetLineIndex() { //returns the index of the line that holds the cursor
		// Returns the first i whose following entry exceeds the cursor, or the last index when
		// none does, which is -1 for an empty list. With [2,4,7] and cursor 5 this gives 1.
		for (int i = 0; i < lineStarts.Count - 1; i++)
			if (lineStarts[i + 1] > cursor)
				return i;
		return lineStarts.Count - 1;
	}

	public void MoveCursorLine(int line) {  //moves the cursor to the given line and keeps its column
		if (lineStarts.Count == 0)
			return;
		int k = MathUtil.adep(0, lineStarts.Count - 1, line);
		int column = cursor - lineStarts[GetLineIndex()];
		SetCursor(MathUtil.adep(lineStarts[k], lineStarts.Count > k + 1 ? lineStarts[k + 1] - 1 : glyphs.Count, lineStarts[k] + column));
	}

	public int GetLength() => glyphs.Count; //returns the number of rendered glpys

	public FloatRect GetBounds() => bounds; //returns the current boundaries of the text

	public int GetLineCount() => lineStarts.Count; //returns the number of rendered Lines
	public TextEditor(Brush brush, TextAlign options, int maxWidth)
	{
		this.brush = brush;
		this.options = options;
		this.maxWidth = maxWidth;
		bounds = new FloatRect(0, 0, 1, this.brush.hvt().baim.bajd);
	}

	
	public TextEditor SetText(string text) {//replaces the whole text
		glyphs.Clear();
		lineStarts.Clear();
		lastChar = '\uffff';
		// SetCursor(0) puts the caret at the origin before the indent is added. Insert starts at
		// cursor 0, so it resets and indents again itself and the indent counts once.
		SetCursor(0);
		ApplyIndent();
		if (String.IsNullOrEmpty(text))
			UpdateBounds();
		else
			Insert(text);

		return this;                 
	}
	/// <summary>
	/// Line breaks and '●' never become glyphs, and a wrap drops leading spaces of moved text. The
	/// result is therefore the laid-out characters, including any ellipsis dots, rather than the
	/// text that was inserted.
	/// </summary>
	public string GetText() => new string(glyphs.Select(g => g.ayva).ToArray());
	public TextEditor InsertChar(char c) => Insert(c.ToString());
	public TextEditor Insert(IEnumerable<char> text) {
		int end = cursor + text.Count(c => c != '\r' && c != '\n' && c != '●');
		// Centred or right-aligned glyphs already carry their line's shift, so such text is laid
		// out again from its start.
		if (cursor > 0 && (options & (TextAlign.Center | TextAlign.Right)) != 0) {
			text = glyphs.Take(cursor).Select(g => g.ayva).Concat(text).ToArray();
			glyphs.RemoveRange(0, cursor);
			cursor = 0;
		}
		// Layout from the text start begins at the indent.
		if (cursor == 0) {
			caret = default(Vector2);
			ApplyIndent();
		}
		// ToArray copies the tail before the next line removes it from glyphs; without the copy, a
		// lazy Skip would read the shortened list.
		var concat = text.Select(e => e).Concat(glyphs.Skip(cursor).Select(u => u.ayva).ToArray());
		glyphs.RemoveRange(cursor, glyphs.Count - cursor);
		lineStarts.RemoveAll(t => t >= cursor);
		lastChar = glyphs.LastOrDefault().ayva;
		ellipsis = false;
		foreach (char c in concat) {
			AppendChar(c);
			if (ellipsis) break;
		}
		// Closes the last line with the total glyph count, which the alignment loop needs so that
		// it covers every glyph.
		MarkLineStart();
		ApplyAlignment();
		UpdateBounds();
		// AddGlyph bumps cursor once per glyph, including glyphs re-added after a wrap, so the
		// precomputed end replaces that count.
		SetCursor(end);
		return this;
	}
	public TextEditor DeleteWordBackward() {
		if (cursor > 0) {
			// FindLastIndex searches backward and includes the start index, so the search starts
			// at the glyph before the cursor. Example: "ab cd" with cursor 5 gives last 4, then the space at 2.
			var last = glyphs.FindLastIndex(cursor - 1, g => !IsBreakChar(g.ayva));	//find last non-separator character
			// In the example, i is 2, so " cd" is removed together with the space. When no
			// separator precedes, i becomes 0 and everything before the cursor goes.
			var i = last < 0 ? -1 : glyphs.FindLastIndex(last, g => IsBreakChar(g.ayva));		// find the separator before it
			i = Math.Max(0, i);
			glyphs.RemoveRange(i, cursor - i);
			SetCursor(i);
			lineStarts.RemoveAll(s => s > cursor);
			// Clearing lastWrap lets the relayout in Insert use wrapIndex again, because AddGlyph
			// ignores a wrapIndex equal to lastWrap.
			lastWrap = 0;
			Insert("");
		}
		return this;
	}
	public TextEditor Backspace() {
		if (cursor > 0) {
			SetCursor(GetCursorIndex() - 1);
			glyphs.RemoveAt(cursor);
			lineStarts.RemoveAll(s => s > cursor);
			lastWrap = 0;
			Insert("");			
		}
		return this;
	}
	public TextEditor DeleteForward() {
		if (cursor < glyphs.Count) {
			glyphs.RemoveAt(cursor); //remove the glyph after the cursor position
			lineStarts.RemoveAll(s => s > cursor);
			lastWrap = 0;
			Insert("");			//update
		}
		caretTime = DateTime.Now;
		return this;
	}
	/// <summary>
	/// glyphs[first] and glyphs[last] are read at once, so callers pass at least two glyphs. The
	/// kept span shrinks from whichever end lies farther from caret.X until the first glyph's adlw
	/// to the last glyph's adly fits width. A cut front or back is then trimmed by three dot
	/// advances and replaced by three '.' glyphs.
	/// </summary>
	List<gdm> ClipGlyphs(int width) {
		var dot = brush.hvt().baip('.');
		int dotsWidth = dot.baju * 3;
		int first = 0;
		int last = glyphs.Count - 1;
		while (glyphs[last].ayvd().adly() - glyphs[first].ayvd().adlw() > width)
			if ((caret.X - (glyphs[first].ayvd().adlw())) > (glyphs[last].ayvd().adly() - caret.X))
				first++;
			else
				last--;

		var result = new List<gdm>();
		if (first > 0) {
			float limit = glyphs[first].ayvd().adlw() + dotsWidth;
			while (glyphs[first].ayvd().adlw() < limit) first++;
			Vector2 dotPos = glyphs[first - 1].ayve(brush) - new Vector2(dot.baju * 3, 0);
			result.Add(new gdm('.', dot.bajx(), dotPos + dot.bajy()));
			dotPos += new Vector2(dot.baju, 0);
			result.Add(new gdm('.', dot.bajx(), dotPos + dot.bajy()));
			dotPos += new Vector2(dot.baju, 0);
			result.Add(new gdm('.', dot.bajx(), dotPos + dot.bajy()));
		}

		if (last < glyphs.Count - 1) {
			float right = glyphs[last].ayvd().adly();
			while (glyphs[last].ayvd().adly() > right - dotsWidth) last--;
		}

		result.AddRange(glyphs.Skip(first).Take(last - first + 1));

		if (last < glyphs.Count - 1) {
			Vector2 tailPos = glyphs[last].ayve(brush);
			result.Add(new gdm('.', dot.bajx(), tailPos + dot.bajy()));
			tailPos += new Vector2(dot.baju, 0);
			result.Add(new gdm('.', dot.bajx(), tailPos + dot.bajy()));
			tailPos += new Vector2(dot.baju, 0);
			result.Add(new gdm('.', dot.bajx(), tailPos + dot.bajy()));
		}

		return result;
	}
	List<gdm> ClipLines(int count) {
		int line = GetLineIndex();
		int first = 0;
		int last = lineStarts.Count - 1;
		while (last - first > count) {
			if ((last - line) > (line - first))
				last--;
			else
				first++;
		}
		return new List<gdm>(glyphs.Skip(lineStarts[first]).Take(lineStarts[last] - lineStarts[first] - 1));
	}
	public Scene CreateScene() => new SheetScene(brush, glyphs, bounds);

	public Scene CreateSceneWithCaret() => new azw(brush, glyphs, bounds, Scene.RectangleFilled(new FloatRect(caret.X - 1, caret.Y, 3, brush.hvt().baim.bajd), Color4.bbht()), caretTime);

	public Scene CreateClippedScene(int width) {
		// Lists under two glyphs take the unclipped path, as does text whose bounds.adma() fits
		// width, because ClipGlyphs indexes glyphs at once.
		if (bounds.adma() <= width || glyphs.Count < 2)
			return CreateScene();
		List<gdm> clipped = ClipGlyphs(width);
		FloatRect rect = ComputeBounds(clipped);
		return new SheetScene(brush, clipped, rect);
	}

	public Scene CreateClippedSceneWithCaret(int width) {
		if (glyphs.Count < 2)
			return CreateSceneWithCaret();
		List<gdm> clipped = ClipGlyphs(width);
		FloatRect rect = ComputeBounds(clipped);
		return new azw(brush, clipped, rect, Scene.RectangleFilled(new FloatRect(caret.X - 1, caret.Y, 3, brush.hvt().baim.bajd), Color4.bbht()), caretTime);
		
	}

	public Scene CreateLineScene(int count) {
		if (count >= lineStarts.Count || lineStarts.Count == 1)
			return CreateScene();
		List<gdm> clipped = ClipLines(count);
		FloatRect rect = ComputeBounds(clipped);
		return new SheetScene(brush, clipped, rect);
	}

	public Scene CreateLineSceneWithCaret(int count) {
		if (count >= lineStarts.Count || lineStarts.Count == 1)
			return CreateSceneWithCaret();
		List<gdm> clipped = ClipLines(count);
		FloatRect rect = ComputeBounds(clipped);
		return new azw(brush, clipped, rect, Scene.RectangleFilled(new FloatRect(caret.X - 1, caret.Y, 3, brush.hvt().baim.bajd), Color4.bbht()), caretTime);
	}

	bool IsBreakChar(char c) => c == '●' || c == ' ' || c == '-';
	int cursor;   //the cursor index in the glyph list

	void AppendChar(char c) {
		switch (c) {
			case '\n':
				NewLine(true);
				ApplyIndent();
				wrapIndex = glyphs.Count;
				break;
			case '\r':
				break;
			default:
				// '●' adds no glyph but still sets wrapIndex below, which gives a break point that
				// does not render.
				if (c != '●')
				AddGlyph(c, false);
				// wrapIndex points just after a space or hyphen, so that character stays on the
				// upper line when the following text wraps.
				if (IsBreakChar(c)) wrapIndex = glyphs.Count;
				break;
		}
	}

	private void ApplyIndent() => caret.X += ((options & TextAlign.Indent) == TextAlign.Indent) ? ((float)(brush.hvt().baip(' ').baju * 4.0)) : 0f;

	private void ApplyAlignment() {
		if ((options & TextAlign.Center) != TextAlign.Center && (options & TextAlign.Right) != TextAlign.Right) {
			return;
		}
		if (glyphs.Count <= 0) {
			return;
		}
		List<gdm> aligned = new List<gdm>();
		int lineStart = 0;
		foreach (int current in lineStarts) {
			if (current != lineStart) {
				gdm lastGlyph = glyphs[current - 1];
				FloatRect lastRect = lastGlyph.ayvf(brush);
				float right = lastRect.adly();
				for (int i = current - 1; i >= lineStart; i--) {
					gdm glyph = glyphs[i];
					if (glyph.ayva != '●' && glyph.ayva != ' ') {
						right = glyph.ayvf(brush).adly();
						break;
					}
				}
				// Example: maxWidth 100 and a right edge of 60 shift the line by 40 for Right, or
				// by 20 for Center. When both flags are set, the halving wins.
				Vector2 t = new Vector2((float)maxWidth - right, 0f);
				t.X *= (((options & TextAlign.Center) == TextAlign.Center) ? 0.5f : 1f);
				aligned.AddRange(from g in glyphs.Skip(lineStart).Take(current - lineStart)
							  select g + t);
				lineStart = current;
			}
		}
		glyphs = aligned;
	}

	private void NewLine(bool paragraph) {
		this.caret.X = 0f;
		this.caret.Y += this.brush.hvt().baim.bajd * ((paragraph && (this.options & TextAlign.ParagraphGap) == TextAlign.ParagraphGap) ? 1.5f : 1f);
		this.MarkLineStart();
	}

	private void MarkLineStart() {
		this.lineStarts.Add(this.glyphs.Count);
	}

	private void AddGlyph(char c, bool noWrap) {
		gpu.gpz metrics = this.brush.hvt().baip(c);
		this.caret.X = this.caret.X + this.brush.hvt().baiq(this.lastChar, c);
		Vector2 t = this.caret + metrics.bajy();
		this.glyphs.Add(new gdm(c, metrics.bajx(), t));
		this.caret.X = this.caret.X + (float)metrics.baju;
		this.lastChar = c;
		this.cursor++;
		if (this.caret.X > (float)this.maxWidth && !noWrap) {
			if ((this.options & TextAlign.Ellipsis) == TextAlign.Ellipsis) {
				gpu.gpz dot = this.brush.hvt().baip('.');
				// Example: maxWidth 100 and a dot advance of 4 give a limit of 88. Glyphs whose
				// right edge passes 88 are removed before the three dots are added.
				int limit = this.maxWidth - dot.baju * 3;
				this.glyphs.RemoveAll(g => g.ayvc.X + g.ayvb.adma() > (float)limit);
				this.caret.X = this.glyphs.LastOrDefault<gdm>().ayvc.X + this.glyphs.LastOrDefault<gdm>().ayvb.adma();
				this.lastChar = this.glyphs.LastOrDefault<gdm>().ayva;
				this.AddGlyph('.', true);
				this.AddGlyph('.', true);
				this.AddGlyph('.', true);
				this.ellipsis = true;
				return;
			}
			// Breaks at the saved break point only when it differs from the previous wrap, lies
			// inside the list and comes after the last recorded line boundary. Otherwise only the
			// overflowing glyph moves.
			this.wrapIndex = ((this.lastWrap != this.wrapIndex && this.wrapIndex < this.glyphs.Count && this.lineStarts.LastOrDefault<int>() < this.wrapIndex) ? this.wrapIndex : (this.glyphs.Count - 1));
			char[] moved = this.glyphs.Skip(this.wrapIndex).Select(z => z.ayva).ToArray<char>();
			this.glyphs.RemoveRange(this.wrapIndex, moved.Length);
			this.NewLine(false);
			this.lastChar = this.glyphs.LastOrDefault<gdm>().ayva;
			// Leading spaces of the moved text are dropped so the new line starts with visible
			// text.
			char[] rest = moved.SkipWhile(v => v == ' ').ToArray<char>();
			for (int i = 0; i < rest.Length; i++) {
				char next = rest[i];
				this.AddGlyph(next, true);
			}
			this.lastWrap = this.wrapIndex;
		}
	}

	private void UpdateBounds() => bounds = ComputeBounds(glyphs);
	private FloatRect ComputeBounds(List<gdm> text) {
		if (text.Count < 1) return new FloatRect(0, 0, 1, brush.hvt().baim.bajd);
		// The union of every glyph's ayvf rectangle, built from the component-wise minimum of adln
		// and the maximum of adlt.
		FloatRect result = text.Select(h => h.ayvf(brush)).Aggregate((FloatRect r, FloatRect b) => {
			Vector2 position = Vector2.ComponentMin(r.adln(), b.adln());
			return new FloatRect(position, Vector2.ComponentMax(r.adlt(), b.adlt()) - position);
		});
		return result;
	}
	
}
