/// <summary>The order the deployment menu sorts cards in; kept in the save profile.</summary>
public enum ConfigData
{
    Recent,
    Type,
    Cost,
    Name,
}
