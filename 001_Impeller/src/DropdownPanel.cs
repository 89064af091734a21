/*
 * Builds a hoverable panel: an optional centred title between two divider ornaments, the primary
 * content, and an arrow that opens a framed popup sliding in horizontally. Rebuild assembles the
 * static scene, and RootScene reads it through GetScene each time it is drawn. Mouse motion over
 * dropdownBounds, or over the popup through hoveringExpanded, moves state between Collapsed and
 * Expanded; a click outside collapses it, and Lock pins it open. SetState resets slideTime, OnTick
 * advances it, and the popup's dynamic scene turns it into a horizontal offset.
 */
using System;
using System.Collections.Generic;
using Impeller;

/// <summary> Panel with an optional title whose extra content slides out while hovered </summary>
internal sealed partial class DropdownPanel : ScreenBase
{
	/// <summary>
	/// Seconds a full slide takes; a slideTime at or above this means no slide is running.
	/// </summary>
	const float SlideDuration = 0.15f;
	
	const float SlideDistance = 340f;
	
	readonly FloatRect bounds;
	
	readonly FloatRect contentBounds;
	
	readonly FloatRect dropdownBounds;
	
	readonly ItemQueue<string> title;
	
	readonly int arrowPadding;
	
	bool hoveringExpanded;
	
	ItemQueue<Scene> primaryContent;
	
	ItemQueue<Scene> expandedContent;
	
	ViewState state;
	
	bool locked;
	
	FloatRect viewBounds;
	
	Scene scene = Scene.Empty;
	
	/// <summary>
	/// Starts well above SlideDuration, so the panel begins with no slide in progress.
	/// </summary>
	float slideTime = 2f;
	
	public readonly PickQuery PinQuery = new PickQuery();
	
	public DropdownPanel( float width, float height, ItemQueue<bool> dropdown, ItemQueue<string> title, int arrowPadding )
	{
		this.title = title;
		this.arrowPadding = arrowPadding;
		bounds = new FloatRect( 0, 0, width, height );
		// With a title, content starts 16 units down, below the title row.
		contentBounds = title.HasValue() ? new FloatRect( 0, 16, width, height - 16 ) : bounds;
		// A true flag makes the whole content area the hover zone, false uses only the part below
		// y = 97, and no flag gives an empty zone.
		dropdownBounds = dropdown.HasValue()
			? (dropdown.Value() ? contentBounds : new FloatRect( 0, 97, bounds.Width(), bounds.Height() - 97 ))
			: FloatRect.Empty;
		// Without a dropdown flag the panel stays Disabled: no arrow is shown, hover matches
		// neither branch of OnMouseMotion, and clicks never collapse it.
		state = dropdown.HasValue() ? ViewState.Collapsed : ViewState.Disabled;
		Rebuild();
		RootScene = Scene.Dynamic( GetScene );
	}
	
	public Scene RootScene { get; private set; }
	
	public void SetPrimaryContent( ItemQueue<Scene> content )
	{
		primaryContent = content;
		Rebuild();
	}
	
	public ItemQueue<Scene> GetExpandedContent()
	{
		// A collapse slide that is still running keeps the popup returned, so it can animate out
		// before it disappears.
		if ((!IsLocked() && state != ViewState.Expanded && !(slideTime < SlideDuration)) || !expandedContent.HasValue())
			return (ItemQueue<Scene>)Maybe.Empty;
		
		return expandedContent;
	}
	
	public void SetExpandedContent( ItemQueue<Scene> content )
	{
		// Does not call Rebuild, so the arrow that BuildContent adds reflects this only after a
		// later Rebuild, such as one from SetPrimaryContent.
		expandedContent = content.HasValue() ? (ItemQueue<Scene>)Scene.Group( SlideIn( Layouts.Popup.Frame( content.Value() ) ) ) : content;
	}
	
	public ViewState GetState()
	{
		return state;
	}
	
	public void SetState( ViewState value )
	{
		if (state == value) return;
		
		state = value;
		// Mirrors a slide that is still running, so the reverse starts from the same spot.
		// Switching after 0.05 s of a 0.15 s slide sets slideTime to 0.10, and a finished slide
		// restarts at 0.
		slideTime = slideTime < SlideDuration ? SlideDuration - slideTime : 0;
	}
	
	public FloatRect GetViewBounds()
	{
		return viewBounds;
	}
	
	void SetViewBounds( FloatRect value )
	{
		viewBounds = value;
	}
	
	public bool IsLocked()
	{
		return locked;
	}
	
	public void Lock( bool value )
	{
		locked = value;
		// Sets state directly instead of calling SetState, so slideTime is not reset. Unlocking
		// leaves the state as it is.
		if (value)
			state = ViewState.Expanded;
	}
	
	IEnumerable<Scene> SlideIn( Scene content )
	{
		yield return Scene.EventHandler<MouseMotionEvent>( OnExpandedMouseMotion );
		yield return Scene.EventHandler<UniformScaleTransform>( OnTick );
		
		// Runs only when this iterator is enumerated. The bounds are moved to the origin to match
		// the -Origin translation below, and OnExpandedMouseMotion tests positions against them.
		SetViewBounds( content.Bounds.Offset( -content.Bounds.Origin() ) );
		yield return Scene.Dynamic( () =>
		{
			float offset = MathUtil.Interpolate( -SlideDistance, 0, slideTime / SlideDuration, Easings.EaseInOutSine );
			// While collapsing, the offset is mirrored: -340 becomes 0 and 0 becomes -340. The
			// clamp holds the result in [-340, 0] even when slideTime is far past SlideDuration,
			// as with the starting value 2 (fraction about 13.3).
			offset = MathUtil.Clamp( -SlideDistance, 0, GetState() == ViewState.Expanded ? offset : -SlideDistance - offset );
			
			if (offset >= 0) return content;
			if (offset <= -SlideDistance) return Scene.Empty;
			return content.Translate( offset, 0, 0 );
		} ).Translate( -content.Bounds.Origin() );
	}
	
	IEnumerable<Scene> BuildContent()
	{
		yield return Scene.Space( bounds );
		
		if (title.HasValue())
		{
			var label = Scene.Text( title.Value(), SpriteSheet.Frame29, TextAlign.Left, 1024 ).WithColor( SceneBuilder2.TextColor );
			// Each divider fills half of the width the column has left after the label and the two
			// 6-unit row gaps.
			var labelOffset = (LobbyPanel.ColumnWidth - label.Bounds.Width() - 12) / 2;
			var icon = SceneBuilder2.ScaleToWidth( (Scene)GameSprites.Scenes.Menu.Ornaments.Divider, labelOffset );
			yield return Scene.Row( RowAlignment.Center, 6, new[]{ icon, label, icon } ).MoveToRegion( Anchor.TopCenter, bounds, 0 );
		}
		
		if (primaryContent.HasValue())
			yield return primaryContent.Value().MoveToRegion( title.HasValue() ? Anchor.TopCenter : Anchor.TopLeft, contentBounds, 0 );
		
		// The arrow is dynamic, so it follows state without a Rebuild.
		if (expandedContent.HasValue() && state != ViewState.Disabled)
			yield return Scene.Dynamic( GetArrowScene );
	}
	
	void Rebuild()
	{
		scene = Scene.Group( Scene.EventHandler<MouseMotionEvent>( OnMouseMotion ),
		                    Scene.EventHandler<MouseDownEvent>( OnMouseDown ),
		                    Scene.Pushpin( PinQuery, default(Vector2) ).Translate( dropdownBounds.PointAt( Anchor.TopRight, 0 ) ),
		                    Scene.Group( BuildContent() ) );
	}
	
	bool IsOverDropdown( Vector2 position )
	{
		// hoveringExpanded keeps the panel open while the pointer is over the popup, even outside
		// dropdownBounds.
		return dropdownBounds.Contains( position ) || hoveringExpanded;
	}
	
	void OnMouseMotion( MouseMotionEvent e )
	{
		if (IsLocked()) return;
		
		if (state == ViewState.Collapsed && IsOverDropdown( e.Position ))
		{
			SetState( ViewState.Expanded );
			return;
		}
		
		if (state == ViewState.Expanded && !IsOverDropdown( e.Position ))
			SetState( ViewState.Collapsed );
	}
	
	void OnExpandedMouseMotion( MouseMotionEvent e )
	{
		if (IsLocked()) return;
		
		hoveringExpanded = state == ViewState.Expanded && expandedContent.HasValue() && GetViewBounds().Contains( e.Position );
	}
	
	void OnMouseDown( MouseDownEvent e )
	{
		if (state != ViewState.Disabled && !locked)
		{
			// Only dropdownBounds counts here, not hoveringExpanded, so a click on the popup
			// outside that zone collapses it.
			if (!dropdownBounds.Contains( e.Position ))
				SetState( ViewState.Collapsed );
		}
	}
	
	public Scene GetScene()
	{
		return scene;
	}
	
	void OnTick( UniformScaleTransform e )
	{
		// slideTime grows only here, and this handler is registered inside the popup scene that
		// SlideIn builds.
		slideTime += (float)e.Elapsed;
	}
	
	Scene GetArrowScene()
	{
		var arrow = state == ViewState.Collapsed ? GameSprites.Scenes.Menu.Arrows.Closed.Scene : GameSprites.Scenes.Menu.Arrows.Open.Scene;
		return arrow.WithPadding( 0, arrowPadding, 0, 0 ).MoveToRegion( Anchor.CenterRight, dropdownBounds, 0 );
	}
}
