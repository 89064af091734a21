/*
 * Describes a save class's file: SaveStorage takes the root from Location, uses Name as the
 * folder, Title as the default file name and Description as the extension.
 */
using System;

[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
public sealed class SaveFileAttribute : Attribute
{
	public int Id;

	public string Name;

	public string Title;

	public string Description;

	public StorageLocation Location;

	public bool IsEnabled;

	public SaveFileAttribute(int id, string name, string title, string description, StorageLocation location, bool isEnabled)
	{
		this.Id = id;
		this.Name = name;
		this.Title = title;
		this.Description = description;
		this.Location = location;
		this.IsEnabled = isEnabled;
	}
}
