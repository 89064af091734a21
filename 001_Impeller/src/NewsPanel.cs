/*
 * Shows a news feed one story at a time, with previous, link and next buttons. The constructor
 * either installs a loading scene that polls HandleLoading on every tick, or calls HandleLoading
 * once. HandleLoading parses the feed and shows a story, or shows a failure message. The
 * navigation handlers move currentEntry and rebuild the scene through ShowStory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Impeller;
using Pressurizer;

/// <summary> Displays the news feed one story at a time </summary>
sealed class NewsPanel : ScreenBase
{
	/// <summary>
	/// Replaced wholesale by the loading, failure or story scene; RootScene reads it through
	/// GetScene, so it is never cached.
	/// </summary>
	Scene scene;
	
	readonly BackgroundValue<string> newsFeed;
	
	NewsFeed feed;
	
	int currentEntry;
	
	public NewsPanel()
	{
		newsFeed = TextSources.GetLines( GameConfig.IsDebug ? TextSources.SourceKind.TestNews : TextSources.SourceKind.News );
		
		// The loading scene carries the tick handler that polls for the feed; when the feed is not
		// loading, a zero-elapsed call settles it at once.
		if (newsFeed.State() == LoadState.Loading)
			scene = Scene.Group( Scene.EventHandler<UniformScaleTransform>( HandleLoading ),
			                    Scene.Space( NewsEntry.NewsBox ).AddAtCenter( SceneBuilder2.LabelText( LocalizedStrings.Translate( "Loading news...", null ) ) ) );
		else
			HandleLoading( new UniformScaleTransform( 0d ) );
		
		RootScene = Scene.Dynamic( GetScene );
	}
	
	public Scene RootScene { get; private set; }
	
	void ShowStory()
	{
		var newsEntry = feed.NewsEntries[currentEntry];
		scene = Scene.Group( Scene.Space( NewsEntry.NewsBox ),
		                    newsEntry.GetScene().MoveToRegion( Anchor.TopLeft, NewsEntry.NewsBoxUpper, 0 ),
		                    Scene.Row( RowAlignment.Top, 6, CreateButtons( newsEntry ) )
		                   .MoveToRegion( Anchor.BottomCenter, NewsEntry.NewsBox, 4 ) );
	}
	
	IEnumerable<Scene> CreateButtons( NewsEntry entry )
	{
		yield return SceneBuilder2.SizedButton( LocalizedStrings.Translate( "<<", null ), new Vector2( 90, 28 ), EntryPrevious, currentEntry > 0, false );
		var link = entry.GetExternalLink();
		// The link button is disabled during a replay; without a link, a blank space keeps the row
		// at three members.
		yield return link.HasValue()
			? SceneBuilder2.SizedButton( link.Value().Title, new Vector2( 196, 28 ), EntryLink, !GameState.IsReplaying, false )
			: Scene.Space( 203, 28 );
		yield return SceneBuilder2.SizedButton( LocalizedStrings.Translate( ">>", null ), new Vector2( 90, 28 ), EntryNext, currentEntry < feed.NewsEntries.Count - 1, false );
	}
	
	void HandleLoading( UniformScaleTransform e )
	{
		try
		{
			if (newsFeed.State() == LoadState.Ready)
			{
				feed = NewsFeed.Load( newsFeed.Value() );
				// Display starts at the last entry of the feed.
				currentEntry = feed.NewsEntries.Count - 1;
				ShowStory();
			}
		}
		catch ( Exception )
		{
			newsFeed.SetFailed();
		}
		
		// Checked after the try block, so both a failed load and a parse error end here. The
		// replacement scene has no tick handler.
		if (newsFeed.State() == LoadState.Failed)
			scene = Scene.Space( NewsEntry.NewsBox ).AddAtCenter( SceneBuilder2.LabelText( LocalizedStrings.Translate( "Unable to load news! (No connection?)", null ) ) );
	}
	
	void EntryPrevious()
	{
		var newEntry = Math.Max( 0, currentEntry - 1 );
		
		// Returns early at the first entry instead of rebuilding the same story.
		if (newEntry == currentEntry) return;
		
		currentEntry = newEntry;
		ShowStory();
	}
	
	void EntryLink()
	{
		var link = feed.NewsEntries[currentEntry].GetExternalLink();
		if (link.HasValue())
			Browser.Open(new Uri(link.Value().Uri));
	}
	
	void EntryNext()
	{
		var newEntry = Math.Min( feed.NewsEntries.Count - 1, currentEntry + 1 );
		
		if (newEntry == currentEntry) return;
		
		currentEntry = newEntry;
		ShowStory();
	}
	
	public Scene GetScene()
	{
		return scene;
	}
}
