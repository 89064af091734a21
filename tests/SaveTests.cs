/*
 * Each test starts in an empty HOME given by OwnHome, so the first SaveProfile.Load finds no
 * profile file. Each test writes through Save or RemoveSlot, then reads the result back with a
 * fresh Load or the storage helpers to check what reached disk. The uid field is the key that
 * SaveStorage's path and load helpers take to find the files.
 */
namespace Tests;
using Assert = Xunit.Assert;
using System.IO;
using System.Linq;
using Xunit;

/// <summary>
/// The profile is written under HOME, which these tests point at a folder of their own.
/// </summary>
[Collection("HOME")]
public class SaveTests : OwnHome
{
    readonly string uid = Flags.afet.afeu.ToString();

    public SaveTests()
    {
        // Runs for each test before its first Load.
        FadeOutScreen.InitializeRegistries();
    }

    [Fact]
    public void LoadingWithNoFileGivesAFreshProfileAndSavesIt()
    {
        var profile = SaveProfile.Load();

        // A nonzero id plus a file on disk show that Load created and wrote a new profile; the
        // second Load returning the same id shows it read that file instead of making another.
        Assert.NotEqual(0, profile.ProfileId);
        Assert.Empty(profile.GetActiveSlot().Completed);
        Assert.True(File.Exists(SaveStorage.aiop<SaveProfile>(null, uid)));
        Assert.Equal(profile.ProfileId, SaveProfile.Load().ProfileId);
    }

    [Fact]
    public void ProgressAndFormationRoundTrip()
    {
        var profile = SaveProfile.Load();
        var slot = profile.GetActiveSlot();
        slot.Complete(EncounterScripts.Amber, Lane.BeatMission);
        slot.OutcomeCounts[Tier.Win] = 2;
        // The id from NextId is both the key the formation is stored under and the value PrimaryId
        // points to, so Primary on the reloaded slot depends on both surviving.
        var id = slot.NextId();
        var deck = new Formation { Name = "deck" };
        deck.Units.Add(FieldRegistry.Entry118);
        deck.Units.Add(FieldRegistry.Entry120);
        slot.Store(id, deck);
        slot.PrimaryId = id;
        profile.Save();

        var loaded = SaveProfile.Load().GetActiveSlot();

        Assert.Contains(new SaveProfile.SlotTarget(EncounterScripts.Amber, Lane.BeatMission), loaded.Completed);
        Assert.Equal(2, loaded.OutcomeCounts[Tier.Win]);
        var primary = loaded.Primary().Value();
        Assert.Equal("deck", primary.Name);
        Assert.Equal(new[] { FieldRegistry.Entry118, FieldRegistry.Entry120 }, primary.Units);
    }

    [Fact]
    public void RemoveSlotBacksUpOnlyThatSlot()
    {
        var profile = SaveProfile.Load();
        profile.SetActiveSlot(1);
        var removed = profile.GetActiveSlot();
        removed.Complete(EncounterScripts.Amber, Lane.BeatMission);

        // Single below throws if the save folder holds no file besides the profile, or more than
        // one.
        profile.RemoveSlot(1, true);

        var path = SaveStorage.aiop<SaveProfile>(null, uid);
        var backupPath = Directory.GetFiles(Path.GetDirectoryName(path)).Single(f => f != path);
        // The backup is read back by its file name without extension, through the same helper
        // family that gives the live profile's path.
        var backup = SaveStorage.aioq<SaveProfile>(Path.GetFileNameWithoutExtension(backupPath), uid);
        Assert.Equal(removed.Id, backup.GetActiveSlot().Id);
        // The backup keeps only the removed slot: exactly one slot has a value, it is active and
        // still lists the completed mission, and the live profile's active slot now has a
        // different id.
        Assert.Single(backup.EnumerateSlots(), s => s.Value.HasValue());
        Assert.Contains(new SaveProfile.SlotTarget(EncounterScripts.Amber, Lane.BeatMission), backup.GetActiveSlot().Completed);
        Assert.NotEqual(removed.Id, SaveProfile.Load().GetActiveSlot().Id);
    }
}
