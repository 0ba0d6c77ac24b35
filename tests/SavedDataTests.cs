/*
 * Tests CryptograpicEncryption on its own, without the game host. A stored int reads back, and a
 * missing or altered one gives zero with HasKey false. A value saved under one key table is not
 * found under another.
 */
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

public class SavedDataTests
{
	public SavedDataTests ()
	{
		PlayerPrefs.DeleteAll ();
		// Each test starts from empty prefs and the same key table that GameTest's Save uses.
		CryptograpicEncryption.keys = new[] { "KEY_PLACEHOLDER_0", "KEY_PLACEHOLDER_1", "KEY_PLACEHOLDER_2", "KEY_PLACEHOLDER_3", "KEY_PLACEHOLDER_4" };
	}

	[Fact]
	public void AValueComesBackAndAMissingOneReadsAsZero ()
	{
		CryptograpicEncryption.SetInt ("ScoreKey", 1200);
		Assert.True (CryptograpicEncryption.HasKey ("ScoreKey"));
		Assert.Equal (1200, CryptograpicEncryption.GetInt ("ScoreKey"));
		Assert.False (CryptograpicEncryption.HasKey ("hintsleft"));
		Assert.Equal (0, CryptograpicEncryption.GetInt ("hintsleft"));
	}

	[Fact]
	public void AValueChangedBehindItsCheckReadsAsMissing ()
	{
		CryptograpicEncryption.SetInt ("nModeCounter", 3);
		// Writing the raw prefs entry leaves the check that SetInt stored out of date, so the
		// value is refused.
		PlayerPrefs.SetInt ("nModeCounter", 80);
		Assert.False (CryptograpicEncryption.HasKey ("nModeCounter"));
		Assert.Equal (0, CryptograpicEncryption.GetInt ("nModeCounter"));
	}

	[Fact]
	public void AValueWrittenUnderOneTableIsNotReadUnderAnother ()
	{
		CryptograpicEncryption.SetInt ("NMAchv1", 1);
		CryptograpicEncryption.keys = new[] { "PLCHLDR0", "PLCHLDR1", "PLCHLDR2", "PLCHLDR3", "PLCHLDR4" };
		Assert.False (CryptograpicEncryption.HasKey ("NMAchv1"));
	}
}
