// A unit's stats name its reach as rows of text (new SceneReference(rows)), the same rows MazeLayout
// is built from, and read its tiles, tile set and scene from it.
global using SceneReference = MazeLayout;
