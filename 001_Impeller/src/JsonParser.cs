using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

/// <summary>
/// Recursive-descent parser. Objects become Dictionary&lt;string, object&gt;, arrays become
/// ArrayList, and numbers come back as their raw text, unconverted. It keeps cursor and builder
/// state, so one instance parses one input.
/// </summary>
internal sealed class JsonParser
{
	readonly char[] json;
	
	int index;
	
	readonly StringBuilder builder = new StringBuilder();
	
	/// <summary>
	/// One-token lookahead. Unknown means nothing is cached. NextToken scans and caches a token,
	/// and NextStep drops it so the next read moves on.
	/// </summary>
	JsonToken nextToken = JsonToken.Unknown;
	
	enum JsonToken
	{
		Unknown = -1,
		BraceOpen,
		BraceClose,
		BracketOpen,
		BracketClose,
		Colon,
		Comma,
		String,
		Number,
		True,
		False,
		Null
	}
	
	internal JsonParser( string json )
	{
		this.json = json.ToCharArray();
	}
	
	public object Parse()
	{
		return ParseValue();
	}
	
	/// <summary>
	/// Parses the next Dictionary object from the string
	/// </summary>
	/// <returns>The parsed Dictionary</returns>
	Dictionary<string, object> ParseDictionary()
	{
		Dictionary<string, object> dict = new Dictionary<string, object>();
		
		// GetNextToken already moved index past the brace; NextStep only clears the cached token.
		// The same holds for every NextStep that follows a peek.
		NextStep();		// Move out of the {
		
		while (true)
		{
			// Commas are skipped wherever they appear, so repeated or trailing commas are
			// accepted.
			switch (NextToken)
			{
				case JsonToken.Comma:
					NextStep();		// Move out of the ,
					continue;
					
				case JsonToken.BraceClose:
					NextStep();		// Move out of the }
					return dict;
			}
			
			// Get the key -> value pair
			string key = ParseString();
			
			if (NextToken != JsonToken.Colon)
			{
				throw new Exception( "Expected a Colon attached to a String, at index: " + index );
			}
			
			NextStep();	// Move out of the :
			var value = ParseValue();
			// A duplicate key overwrites, so the last value wins.
			dict[key] = value;
		}
	}

	/// <summary>
	/// Parses the next List object <see cref="ArrayList"/> from the string
	/// </summary>
	/// <returns>The List object (never null)</returns>
	ArrayList ParseList()
	{
		var jsonArray = new ArrayList();
		NextStep();		// Move out of the [
		
		while (true)
		{
			switch (NextToken)
			{
				case JsonToken.Comma:
					NextStep();		// Move out of the ,
					continue;
					
				case JsonToken.BracketClose:
					NextStep();		// Move out of the ]
					return jsonArray;
			}
			
			jsonArray.Add(ParseValue());
		}
	}
	
	/// <summary>
	/// Parses the next value object
	/// </summary>
	/// <returns>The parsed value (null for a json null)</returns>
	object ParseValue()
	{
		switch (NextToken)
		{
			case JsonToken.Number:
				return ParseNumber();
				
			case JsonToken.String:
				return ParseString();
				
			case JsonToken.BraceOpen:
				return ParseDictionary();
				
			case JsonToken.BracketOpen:
				return ParseList();
				
			case JsonToken.True:
				NextStep();		// Get past the True
				return true;
				
			case JsonToken.False:
				NextStep();		// Get past the False
				return false;
				
			case JsonToken.Null:
				NextStep();		// Get past the Null
				return null;
		}
		
		throw new Exception( "Unparseable token starting at index: " + index );
	}
	
	string ParseString()
	{
		char c;
		
		NextStep();	// Get past the quote
		
		builder.Length = 0;

		// Marks the start of a run of plain characters not yet copied. Runs are copied in bulk at
		// each escape and at the closing quote.
		int startOffset = -1;
		
		while (index < json.Length)
		{
			c = json[index++];
			
			if (c == '"')
			{
				// Flush any non-appended text
				if (startOffset != -1)
				{
					// No escapes were seen, so the text is cut straight from the array without the
					// builder.
					if (builder.Length == 0) return new string(json, startOffset, index - startOffset - 1);
					builder.Append( json, startOffset, index - startOffset - 1 );
				}
				
				// Get past the end quote and return
				return builder.ToString();
			}
			
			if (c != '\\')
			{
				// Mark the start of what hasn't been flushed to string builder yet
				if (startOffset == -1) startOffset = index - 1;
				
				continue;
			}
			
			// A backslash as the final character leaves the loop and hits the end-of-string
			// exception.
			if (index == json.Length)
			{
				break;
			}
			
			if (startOffset != -1)
			{
				// Flush string builder
				builder.Append( json, startOffset, index - startOffset - 1 );
				startOffset = -1;
			}
			
			// An unrecognised escape letter appends nothing; both the backslash and the letter are
			// dropped.
			switch (json[index++])
			{
				case '"':
					builder.Append( '"' );
					break;
					
				case '\\':
					builder.Append( '\\' );
					break;
					
				case '/':
					builder.Append( '/' );
					break;
					
				case 'b':
					builder.Append( '\b' );
					break;
					
				case 'f':
					builder.Append( '\f' );
					break;
					
				case 'n':
					builder.Append( '\n' );
					break;
					
				case 'r':
					builder.Append( '\r' );
					break;
					
				case 't':
					builder.Append( '\t' );
					break;
					
				case 'u':
					var remainingLength = json.Length - index;

					if (remainingLength >= 4)
					{
						// parse the 16 bit hex into an integer codepoint
						uint codePoint = ParseUnicode( json[index], json[index + 1], json[index + 2], json[index + 3] );
						builder.Append( (char) codePoint );

						// skip 4 chars
						index += 4;
					}
					
					break;
			}
		}
		
		throw new Exception( "Unexpectedly reached end of string" );
	}
	
	/// <summary>
	/// Returns the hex digit times its place value. Any other character counts as 0.
	/// </summary>
	uint ParseSingleChar( char c, uint multipliyer )
	{
		uint p = 0;
		
		if (c >= '0' && c <= '9')
			p = (uint) (c - '0') * multipliyer;
		else if (c >= 'A' && c <= 'F')
			p = (uint) ((c - 'A') + 10) * multipliyer;
		else if (c >= 'a' && c <= 'f')
			p = (uint) ((c - 'a') + 10) * multipliyer;
		
		return p;
	}
	
	/// <summary>
	/// Example: "00e9" gives 0 + 0 + 14*0x10 + 9 = 233.
	/// </summary>
	uint ParseUnicode( char c1, char c2, char c3, char c4 )
	{
		uint p1 = ParseSingleChar( c1, 0x1000 );
		uint p2 = ParseSingleChar( c2, 0x100 );
		uint p3 = ParseSingleChar( c3, 0x10 );
		uint p4 = ParseSingleChar( c4, 1 );
		
		return p1 + p2 + p3 + p4;
	}
	
	string ParseNumber()
	{
		// The first character was consumed when the token was read, so startIndex steps back one
		// to include it.
		NextStep();
		int startIndex = index - 1;
		
		do
		{
			char c = json[index];
			
			if ((c >= '0' && c <= '9') || c == '.' || c == '-' || c == '+' || c == 'e' || c == 'E')
			{
				// A number that runs to the very end of the input throws, so a bare top-level
				// number such as 42 is rejected.
				if (++index == json.Length) throw new Exception( "Unexpected end of number" );
				
				continue;
			}
			
			break;
		}
		while ( true );
		
		return new string( json, startIndex, index - startIndex );
	}
	
	/// <summary>
	/// The next json token type
	/// </summary>
	JsonToken NextToken
	{
		get { return nextToken != JsonToken.Unknown ? nextToken : nextToken = GetNextToken(); }
	}
	
	void NextStep()
	{
		nextToken = JsonToken.Unknown;
	}
	
	JsonToken PopToken()
	{
		JsonToken token = nextToken != JsonToken.Unknown ? nextToken : GetNextToken();
		
		nextToken = JsonToken.Unknown;
		
		return token;
	}
	
	/// <summary>
	/// Gets the json token
	/// </summary>
	JsonToken GetNextToken()
	{
		// Pass over meaningless characters
		char c;
		while (true)
		{
			c = json[index];
			
			// Stops at the first character that is not a space, tab, CR or LF.
			if (c > ' ' || c != ' ' && c != '\t' && c != '\n' && c != '\r')
			{
				break;
			}
			
			if (++index == json.Length) break;
		}
		
		if (index == json.Length)
		{
			// Should not reach here if everything is valid
			throw new Exception( "Json read to the end of string" );
		}
		
		c = json[index++];
		
		switch (c)
		{
			case '{':
				return JsonToken.BraceOpen;
				
			case '}':
				return JsonToken.BraceClose;
				
			case '[':
				return JsonToken.BracketOpen;
				
			case ']':
				return JsonToken.BracketClose;
				
			case ',':
				return JsonToken.Comma;
				
			case '"':
				return JsonToken.String;
				
			case '0':
			case '1':
			case '2':
			case '3':
			case '4':
			case '5':
			case '6':
			case '7':
			case '8':
			case '9':
			case '-':
			case '+':
			case '.':
				return JsonToken.Number;
				
			case ':':
				return JsonToken.Colon;
				
			// index already points past the first letter, so only the rest of the word is
			// compared, case-sensitively. Nothing checks what follows the word.
			case 'f':
				if (json.Length - index >= 4 &&
				    json[index + 0] == 'a' &&
				    json[index + 1] == 'l' &&
				    json[index + 2] == 's' &&
				    json[index + 3] == 'e')
				{
					index += 4;
					return JsonToken.False;
				}
				
				break;
				
			case 't':
				if (json.Length - index >= 3 &&
				    json[index + 0] == 'r' &&
				    json[index + 1] == 'u' &&
				    json[index + 2] == 'e')
				{
					index += 3;
					return JsonToken.True;
				}
				
				break;
				
			case 'n':
				if (json.Length - index >= 3 &&
				    json[index + 0] == 'u' &&
				    json[index + 1] == 'l' &&
				    json[index + 2] == 'l')
				{
					index += 3;
					return JsonToken.Null;
				}
				
				break;
		}
		
		// Steps back so the reported index is the offending character.
		throw new Exception( "Could not find token at index " + --index );
	}
}
