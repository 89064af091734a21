/*
 * Draws a section banner with its title, plus a line giving the rounds left in the current match.
 * The banner and title are built once, but the rounds text is rebuilt on every GetScene call. The
 * float value and every input callback are ignored.
 */
using System;
using System.Globalization;
using Impeller;

/// <summary> Header banner that shows a section title and the rounds left </summary>
internal sealed class SectionHeader : IInputHandler, IFloatReceiver
{
	readonly GameContext context;
	
	readonly int roundCount;
	
	readonly Scene background;
	
	public SectionHeader( GameContext context, string title, int roundCount )
	{
		this.context = context;
		this.roundCount = roundCount;
		background = Scene.Group( GameSprites.Scenes.Headers.SectionBanner.Scene,
		                         SceneBuilder2.DoubleText( title.ToUpper( CultureInfo.CurrentCulture ), (ItemQueue<int>)Maybe.Empty ).Center().Translate( 71, 12, 0 ) );
	}
	
	void IFloatReceiver.SetValue( float value )
	{
	}
	
	Scene IInputHandler.GetScene()
	{
		// With 5 rounds, round 1 gives 5 and round 5 gives 1. The Min caps the count at
		// roundCount, so round 0 gives 5 rather than 6.
		int remaining = Math.Min( roundCount, roundCount - context.GetMatch().Round + 1 );
		// One fixed string is used for a single remaining round, and a formatted string with the
		// count for any other number.
		string text = remaining == 1
			? LocalizedStrings.Translate( StringTable.Get( -160700963 ), null )
			: string.Format( LocalizedStrings.Translate( StringTable.Get( -160700979 ), null ), remaining );
		return Scene.Group( background,
		                   Scene.Text( text, SpriteSheet.Frame34, TextAlign.Left, 1024 ).WithColor( SceneBuilder2.TextColor ).Center().Translate( 69, 28, 0 ) );
	}
	
	void IInputHandler.OnMouseDown( Vector2 position, MouseButton button )
	{
	}
	
	void IInputHandler.OnMouseUp( Vector2 position, MouseButton button )
	{
	}
	
	void IInputHandler.OnMouseDrag( Vector2 position, Vector2 delta )
	{
	}
	
	void IInputHandler.OnCharTyped( char character )
	{
	}
	
	void IInputHandler.OnKeyDown( Key key )
	{
	}
	
	void IInputHandler.OnKeyUp( Key key )
	{
	}
	
	void IInputHandler.OnPointerDown( int pointer, Vector2 position )
	{
	}
	
	void IInputHandler.OnPointerUp( int pointer, Vector2 position )
	{
	}
	
	void IInputHandler.OnPointerMove( int pointer, Vector2 position, Vector2 delta )
	{
	}
}
