/*
 * Paints a grid of level buttons, giving each one of two sprites depending on whether
 * CryptograpicEncryption.HasKey reports a per-level key string as present. Start replaces the
 * static keys array on CryptograpicEncryption with a new five-entry array. That static field is
 * shared with any other code that reads it, and this component does not own it. UnlockLevel reads
 * three static mode flags on MainMenu. For each flag that is set, it checks keys built from a mode
 * prefix and a number from 1 to 100, and sets LSButtons[number - 1] to the completed or
 * not-completed sprite at that mode's index (0, 1 or 2). Start never calls UnlockLevel, so the
 * buttons keep their scene sprites until some other caller invokes it.
 */
using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Unity drives Start on this component. It holds only inspector-assigned references and no other
/// per-instance state, so every refresh recomputes all sprites from the static mode flags and the
/// HasKey results.
/// </summary>
public class LevelButton : MonoBehaviour 
{
	/// <summary>
	/// Button slots, where element i stands for level number i + 1 in the key names. Inside any
	/// active mode branch, UnlockLevel indexes 0 through 99 without checking the length. The array
	/// therefore needs at least 100 entries, each with an Image component. Otherwise the call
	/// throws part way through and leaves later buttons untouched.
	/// </summary>
	public Button[] LSButtons;
	/// <summary>
	/// Sprites shown when a level's key is present, indexed by mode: 0 for the normalMode branch, 1
	/// for challangeMode and 2 for expertMode. Only the indices of branches that actually run are
	/// read. A setup that only ever enables normalMode needs element 0 alone, while enabling
	/// expertMode requires at least three entries.
	/// </summary>
	public Sprite[] LSButtonImageComplete;
	/// <summary>
	/// Counterpart of LSButtonImageComplete with the same mode indexing, used in each else branch
	/// when HasKey returns false. It must reach the highest mode index that any active branch
	/// reads: 0, 1 or 2.
	/// </summary>
	public Sprite[] LSButtonImageNoComplete;
		

	/// <summary>
	/// Unity calls this once per enabled instance before its first frame. It only prepares the
	/// static keys table and does not touch any button, so the grid keeps its scene-authored
	/// sprites until UnlockLevel is called.
	/// </summary>
	void Start () 
	{
		// Assigns a brand-new array instead of filling an existing one, so any reference that
		// other code kept to the earlier array stops seeing this class's writes. With several
		// LevelButton instances, each Start allocates again and the last one to run leaves its
		// array in the field; all of them write the same five strings.
		CryptograpicEncryption.keys = new string[5];
		// Slots 0 through 4 are filled in order. The length of five allocated just above bounds
		// these indices, so a sixth assignment would throw IndexOutOfRangeException unless the
		// allocation grows first.
		CryptograpicEncryption.keys[0]="KEY_PLACEHOLDER_0";
		CryptograpicEncryption.keys[1]="KEY_PLACEHOLDER_1";
		CryptograpicEncryption.keys[2]="KEY_PLACEHOLDER_2";
		CryptograpicEncryption.keys[3]="KEY_PLACEHOLDER_3";
		// Final slot of the five. After this line the static field holds five non-null strings,
		// and nothing else in this class reads or writes CryptograpicEncryption.keys.
		CryptograpicEncryption.keys[4]="KEY_PLACEHOLDER_4";


	}

	

	/// <summary>
	/// Public refresh of the whole grid. It takes no arguments and returns nothing, and it reads
	/// every input from static state: the MainMenu mode flags and HasKey. Calling it again after
	/// that state changes repaints every button of each active mode.
	/// </summary>
	public void UnlockLevel()
	{
		// The three mode checks are separate if statements, not an else-if chain, so every true
		// flag runs its branch in turn. With normalMode and expertMode both true, buttons are
		// first set from index 0 and then overwritten from index 2, leaving the expert sprites
		// visible. With no flag true, the method changes nothing.
		if (MainMenu.normalMode)
		{
			
			
				
			// A key name is the mode prefix followed by the one-based level number, with no
			// padding. This branch checks NMAchv1 through NMAchv100, and the button index is the
			// number minus one, so NMAchv1 drives LSButtons[0].
			if (CryptograpicEncryption.HasKey("NMAchv1"))
			{
				
				// Each sprite change looks up the Image through GetComponent on the button. A
				// button without an Image yields no component, so this assignment throws and stops
				// the method before any later button is updated.
				LSButtons[0].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				// The else side means every button in this branch gets a sprite on every call. A
				// button that an earlier call, or another mode's branch, left showing a completed
				// sprite is reset here when its NMAchv key is absent.
				LSButtons[0].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			// Same pattern one number higher: NMAchv2 maps to LSButtons[1]. Every check in this
			// branch reads sprite index 0 from both arrays and never indices 1 or 2.
			if (CryptograpicEncryption.HasKey("NMAchv2"))
			{
				
				LSButtons[1].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[1].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			// NMAchv3 maps to LSButtons[2]. Checks run strictly in ascending order, so if HasKey
			// throws for some key, the lower-numbered buttons are already updated and the higher
			// ones keep their previous sprites.
			if (CryptograpicEncryption.HasKey("NMAchv3"))
			{
				
				LSButtons[2].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[2].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			// NMAchv4 drives LSButtons[3]. The HasKey result only chooses between the two sprites
			// and is never stored, so this class keeps no memory of any level's state between
			// calls.
			if (CryptograpicEncryption.HasKey("NMAchv4"))
			{
				
				LSButtons[3].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[3].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv5"))
			{
				
				LSButtons[4].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[4].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv6"))
			{
				
				LSButtons[5].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[5].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			// NMAchv7 drives LSButtons[6], following the rule index = number - 1 that every block
			// in all three branches uses.
			if (CryptograpicEncryption.HasKey("NMAchv7"))
			{
				
				LSButtons[6].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[6].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv8"))
			{
				
				LSButtons[7].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[7].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv9"))
			{
				
				LSButtons[8].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[8].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			// First two-digit key in this branch: NMAchv10 maps to LSButtons[9]. The number is
			// written without leading zeros, so the key text is NMAchv10 and never NMAchv010.
			if (CryptograpicEncryption.HasKey("NMAchv10"))
			{
				
				LSButtons[9].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[9].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv11"))
			{
				
				LSButtons[10].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[10].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv12"))
			{
				
				LSButtons[11].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[11].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv13"))
			{
				
				LSButtons[12].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[12].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			// NMAchv14 drives LSButtons[13]. The key text and the button index are written
			// separately in each block, and the index appears twice, once on the if line and once
			// on the else line. Renumbering a level means editing all three spots together.
			if (CryptograpicEncryption.HasKey("NMAchv14"))
			{

				LSButtons[13].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[13].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv15"))
			{
				
				LSButtons[14].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[14].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv16"))
			{
				
				LSButtons[15].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[15].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}
			// NMAchv17 drives LSButtons[16]. Nothing derives the index from the key, so a mismatch
			// in any one block would silently show one level's state on another level's button.
			if (CryptograpicEncryption.HasKey("NMAchv17"))
			{
				
				LSButtons[16].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[16].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv18"))
			{
				
				LSButtons[17].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[17].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv19"))
			{
				
				LSButtons[18].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[18].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			// NMAchv20 maps to LSButtons[19]; this is the twentieth of the 100 HasKey calls this
			// branch makes on every run.
			if (CryptograpicEncryption.HasKey("NMAchv20"))
			{
				
				LSButtons[19].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[19].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv21"))
			{
				
				LSButtons[20].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[20].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv22"))
			{
				
				LSButtons[21].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[21].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv23"))
			{
				
				LSButtons[22].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[22].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			// NMAchv24 drives LSButtons[23]. Whichever way HasKey answers, only this one button's
			// Image is changed by the block.
			if (CryptograpicEncryption.HasKey("NMAchv24"))
			{
				
				LSButtons[23].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[23].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv25"))
			{
				
				LSButtons[24].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[24].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv26"))
			{
				
				LSButtons[25].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[25].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv27"))
			{
				
				LSButtons[26].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[26].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			// NMAchv28 maps to LSButtons[27]. The if and else lines of a block must carry the same
			// index. If they differed, one outcome would paint the wrong button and leave
			// LSButtons[27] with its old sprite.
			if (CryptograpicEncryption.HasKey("NMAchv28"))
			{
				
				LSButtons[27].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[27].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv29"))
			{
				
				LSButtons[28].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[28].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv30"))
			{
				
				LSButtons[29].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[29].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv31"))
			{
				
				LSButtons[30].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[30].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			// NMAchv32 drives LSButtons[31]. Only element 0 of the sprite array is read here, so
			// any entries at indices 1 and 2 have no effect on this branch.
			if (CryptograpicEncryption.HasKey("NMAchv32"))
			{
				
				LSButtons[31].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[31].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv33"))
			{
				
				LSButtons[32].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[32].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv34"))
			{
				
				LSButtons[33].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[33].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv35"))
			{
				
				LSButtons[34].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[34].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv36"))
			{
				
				LSButtons[35].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[35].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv37"))
			{
				
				LSButtons[36].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[36].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}
			// NMAchv38 maps to LSButtons[37]. The braces around each if and else body make the
			// sprite assignment the only statement under each condition.
			if (CryptograpicEncryption.HasKey("NMAchv38"))
			{
				
				LSButtons[37].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[37].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv39"))
			{
				
				LSButtons[38].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[38].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv40"))
			{
				
				LSButtons[39].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[39].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			// NMAchv41 drives LSButtons[40], the first check of the second forty in this branch.
			if (CryptograpicEncryption.HasKey("NMAchv41"))
			{	
				LSButtons[40].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[40].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv42"))
			{
				
				LSButtons[41].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[41].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv43"))
			{
				
				LSButtons[42].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[42].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			// NMAchv44 maps to LSButtons[43]. When all three mode flags are true, this button is
			// assigned three times in one call: here, then in the challenge branch, then in the
			// expert branch.
			if (CryptograpicEncryption.HasKey("NMAchv44"))
			{
				
				LSButtons[43].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[43].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv45"))
			{
				
				LSButtons[44].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[44].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv46"))
			{
				
				LSButtons[45].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[45].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv47"))
			{
				
				LSButtons[46].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[46].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			// NMAchv48 drives LSButtons[47]. HasKey receives a string literal, so the key for each
			// button is fixed at compile time and cannot be changed through the inspector.
			if (CryptograpicEncryption.HasKey("NMAchv48"))
			{
				
				LSButtons[47].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[47].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv49"))
			{
				
				LSButtons[48].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[48].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv50"))
			{
				
				LSButtons[49].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[49].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			// NMAchv51 maps to LSButtons[50], just past the halfway point of the 100 buttons.
			if (CryptograpicEncryption.HasKey("NMAchv51"))
			{
				
				LSButtons[50].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[50].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv52"))
			{
				
				LSButtons[51].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[51].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv53"))
			{
				
				LSButtons[52].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[52].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			// NMAchv54 drives LSButtons[53]. The blank line inside the if body is whitespace only
			// and does not change the block.
			if (CryptograpicEncryption.HasKey("NMAchv54"))
			{

				LSButtons[53].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[53].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv55"))
			{
				
				LSButtons[54].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[54].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv56"))
			{
				
				LSButtons[55].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[55].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}
			// NMAchv57 maps to LSButtons[56]. Each block is independent of the others, so the
			// result for one key never decides whether another key is checked.
			if (CryptograpicEncryption.HasKey("NMAchv57"))
			{
				
				LSButtons[56].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[56].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv58"))
			{
				
				LSButtons[57].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[57].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv59"))
			{
				
				LSButtons[58].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[58].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv60"))
			{
				
				LSButtons[59].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[59].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			// NMAchv61 drives LSButtons[60]. With normalMode true, one call makes 100 HasKey calls
			// and 100 GetComponent lookups in this branch alone.
			if (CryptograpicEncryption.HasKey("NMAchv61"))
			{
				
				LSButtons[60].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[60].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv62"))
			{
				
				LSButtons[61].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[61].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv63"))
			{
				
				LSButtons[62].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[62].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv64"))
			{
				
				LSButtons[63].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[63].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv65"))
			{
				
				LSButtons[64].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[64].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			// NMAchv66 maps to LSButtons[65], with index 0 of the sprite arrays as for every block
			// guarded by normalMode.
			if (CryptograpicEncryption.HasKey("NMAchv66"))
			{
				
				LSButtons[65].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[65].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv67"))
			{
				
				LSButtons[66].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[66].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv68"))
			{
				
				LSButtons[67].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[67].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv69"))
			{
				
				LSButtons[68].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[68].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv70"))
			{
				
				LSButtons[69].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[69].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			// NMAchv71 drives LSButtons[70]. A later branch can overwrite this assignment within
			// the same call only if challangeMode or expertMode is also true.
			if (CryptograpicEncryption.HasKey("NMAchv71"))
			{
				
				LSButtons[70].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[70].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv72"))
			{
				
				LSButtons[71].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[71].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv73"))
			{
				
				LSButtons[72].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[72].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv74"))
			{
				
				LSButtons[73].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[73].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv75"))
			{
				
				LSButtons[74].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[74].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			// NMAchv76 maps to LSButtons[75]. Buttons are addressed only by array position, so
			// reordering LSButtons in the inspector changes which level each button shows.
			if (CryptograpicEncryption.HasKey("NMAchv76"))
			{
				
				LSButtons[75].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[75].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv77"))
			{
				
				LSButtons[76].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[76].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv78"))
			{
				
				LSButtons[77].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[77].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv79"))
			{

				LSButtons[78].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[78].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv80"))
			{	
				LSButtons[79].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[79].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}
			// NMAchv81 drives LSButtons[80], the first check of the last twenty in this branch.
			if (CryptograpicEncryption.HasKey("NMAchv81"))
			{
				
				LSButtons[80].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[80].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv82"))
			{
				
				LSButtons[81].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[81].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv83"))
			{
				
				LSButtons[82].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[82].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv84"))
			{
				
				LSButtons[83].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[83].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv85"))
			{
				
				LSButtons[84].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[84].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			// NMAchv86 maps to LSButtons[85]. The call has no early return, so every block up to
			// NMAchv100 runs unless an exception stops it.
			if (CryptograpicEncryption.HasKey("NMAchv86"))
			{
				
				LSButtons[85].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[85].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv87"))
			{
				
				LSButtons[86].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[86].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv88"))
			{
				
				LSButtons[87].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[87].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv89"))
			{
				
				LSButtons[88].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[88].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv90"))
			{
				
				LSButtons[89].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[89].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			// NMAchv91 drives LSButtons[90]. Any button at index 100 or above in LSButtons is
			// never read here and keeps whatever sprite it already has.
			if (CryptograpicEncryption.HasKey("NMAchv91"))
			{
				
				LSButtons[90].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[90].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv92"))
			{
				
				LSButtons[91].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[91].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv93"))
			{
				
				LSButtons[92].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[92].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			
			// NMAchv94 maps to LSButtons[93]. The blank lines before this block are layout only.
			if (CryptograpicEncryption.HasKey("NMAchv94"))
			{

				LSButtons[93].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[93].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv95"))
			{
				
				LSButtons[94].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[94].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv96"))
			{
				
				LSButtons[95].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[95].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv97"))
			{
				
				LSButtons[96].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[96].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			// NMAchv98 drives LSButtons[97]. From here the last three checks finish this branch
			// before the challangeMode flag is read.
			if (CryptograpicEncryption.HasKey("NMAchv98"))
			{
				
				LSButtons[97].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[97].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			if (CryptograpicEncryption.HasKey("NMAchv99"))
			{

				LSButtons[98].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				LSButtons[98].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}

			// NMAchv100 is the highest key and maps to LSButtons[99], the largest index read
			// anywhere in the method. This is why LSButtons must hold at least 100 elements
			// whenever any mode branch runs.
			if (CryptograpicEncryption.HasKey("NMAchv100"))
			{
				
				LSButtons[99].GetComponent<Image>().sprite = LSButtonImageComplete[0];
			}
			else
			{
				// Last assignment of the normalMode branch. After it, all of LSButtons[0] through
				// LSButtons[99] show a sprite from element 0 of one of the two arrays.
				LSButtons[99].GetComponent<Image>().sprite = LSButtonImageNoComplete[0];
			}
		}
		
		// The flag name is spelled challangeMode in MainMenu, and that spelling must match. This
		// check runs whether or not normalMode was true, so when both are set, every one of the
		// 100 buttons painted above is repainted here.
		if (MainMenu.challangeMode)
		{
			// Challenge keys use the CMAchv prefix and sprite index 1. CMAchv1 drives
			// LSButtons[0]. The result depends only on HasKey("CMAchv1"), so whether NMAchv1 is
			// present does not affect this button in this branch.
			if (CryptograpicEncryption.HasKey("CMAchv1"))
			{
				
				// Reads element 1 of the completed array, so LSButtonImageComplete needs at least
				// two entries whenever challangeMode is true.
				LSButtons[0].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				// Reads element 1 of the not-completed array. As in the normal branch, the else
				// guarantees this button is reset when CMAchv1 is absent.
				LSButtons[0].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}


			// CMAchv2 maps to LSButtons[1]. The extra blank line above is layout only; the mapping
			// rule is still number minus one.
			if (CryptograpicEncryption.HasKey("CMAchv2"))
			{
				
				LSButtons[1].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[1].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv3"))
			{
				
				LSButtons[2].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[2].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv4"))
			{
				
				LSButtons[3].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[3].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv5"))
			{
				
				LSButtons[4].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[4].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv6"))
			{
				
				LSButtons[5].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[5].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv7"))
			{
				
				LSButtons[6].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[6].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv8"))
			{
				
				LSButtons[7].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[7].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv9"))
			{
				
				LSButtons[8].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[8].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			// CMAchv10 drives LSButtons[9]. The key has no zero padding, matching the NMAchv10
			// form in the normal branch.
			if (CryptograpicEncryption.HasKey("CMAchv10"))
			{
				
				LSButtons[9].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[9].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv11"))
			{
				
				LSButtons[10].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[10].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv12"))
			{
				
				LSButtons[11].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[11].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv13"))
			{
				
				LSButtons[12].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[12].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv14"))
			{
				
				LSButtons[13].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[13].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv15"))
			{
				
				LSButtons[14].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[14].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv16"))
			{
				
				LSButtons[15].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[15].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}
			// CMAchv17 maps to LSButtons[16]. This block directly follows the previous closing
			// brace without a blank line, which has no effect.
			if (CryptograpicEncryption.HasKey("CMAchv17"))
			{
				
				LSButtons[16].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[16].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv18"))
			{
				
				LSButtons[17].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[17].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv19"))
			{
				
				LSButtons[18].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[18].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv20"))
			{
				
				LSButtons[19].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[19].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv21"))
			{
				
				LSButtons[20].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[20].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv22"))
			{
				
				LSButtons[21].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[21].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv23"))
			{
				
				LSButtons[22].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[22].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv24"))
			{
				
				LSButtons[23].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[23].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			// CMAchv25 drives LSButtons[24], a quarter of the way through the challenge checks.
			if (CryptograpicEncryption.HasKey("CMAchv25"))
			{
				
				LSButtons[24].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[24].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv26"))
			{
				
				LSButtons[25].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[25].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv27"))
			{
				
				LSButtons[26].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[26].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv28"))
			{
				
				LSButtons[27].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[27].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv29"))
			{
				
				LSButtons[28].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[28].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv30"))
			{
				
				LSButtons[29].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[29].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv31"))
			{
				
				LSButtons[30].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[30].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv32"))
			{
				
				LSButtons[31].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[31].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			// CMAchv33 maps to LSButtons[32]. The key, the button index and the sprite index 1
			// must all stay in step when this branch is edited.
			if (CryptograpicEncryption.HasKey("CMAchv33"))
			{
				
				LSButtons[32].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[32].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv34"))
			{
				
				LSButtons[33].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[33].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv35"))
			{
				
				LSButtons[34].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[34].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv36"))
			{
				
				LSButtons[35].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[35].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv37"))
			{
				
				LSButtons[36].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[36].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}
			// CMAchv38 drives LSButtons[37]. If HasKey throws here, buttons 0 to 36 already show
			// challenge sprites while 37 to 99 keep whatever they had before, possibly
			// normal-branch sprites from earlier in the same call.
			if (CryptograpicEncryption.HasKey("CMAchv38"))
			{
				
				LSButtons[37].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[37].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv39"))
			{
				
				LSButtons[38].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[38].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv40"))
			{
				
				LSButtons[39].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[39].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			// CMAchv41 maps to LSButtons[40], with sprite index 1 like every other block under
			// challangeMode.
			if (CryptograpicEncryption.HasKey("CMAchv41"))
			{	
				LSButtons[40].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[40].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv42"))
			{
				
				LSButtons[41].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[41].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv43"))
			{
				
				LSButtons[42].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[42].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv44"))
			{
				
				LSButtons[43].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[43].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv45"))
			{
				
				LSButtons[44].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[44].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv46"))
			{
				
				LSButtons[45].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[45].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv47"))
			{
				
				LSButtons[46].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[46].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv48"))
			{
				
				LSButtons[47].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[47].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv49"))
			{
				
				LSButtons[48].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[48].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			// CMAchv50 drives LSButtons[49], the halfway point of the challenge branch's 100
			// checks.
			if (CryptograpicEncryption.HasKey("CMAchv50"))
			{
				
				LSButtons[49].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[49].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv51"))
			{
				
				LSButtons[50].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[50].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv52"))
			{
				
				LSButtons[51].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[51].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv53"))
			{
				
				LSButtons[52].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[52].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv54"))
			{

				LSButtons[53].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[53].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv55"))
			{
				
				LSButtons[54].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[54].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv56"))
			{
				
				LSButtons[55].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[55].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}
			// CMAchv57 maps to LSButtons[56]. The whole challenge branch adds another 100 HasKey
			// calls and 100 GetComponent lookups to the method's cost.
			if (CryptograpicEncryption.HasKey("CMAchv57"))
			{
				
				LSButtons[56].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[56].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv58"))
			{
				
				LSButtons[57].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[57].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv59"))
			{
				
				LSButtons[58].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[58].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv60"))
			{
				
				LSButtons[59].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[59].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv61"))
			{
				
				LSButtons[60].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[60].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv62"))
			{
				
				LSButtons[61].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[61].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv63"))
			{
				
				LSButtons[62].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[62].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv64"))
			{
				
				LSButtons[63].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[63].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			// CMAchv65 drives LSButtons[64]. A true result shows LSButtonImageComplete[1] and a
			// false result shows LSButtonImageNoComplete[1].
			if (CryptograpicEncryption.HasKey("CMAchv65"))
			{
				
				LSButtons[64].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[64].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv66"))
			{
				
				LSButtons[65].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[65].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv67"))
			{
				
				LSButtons[66].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[66].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv68"))
			{
				
				LSButtons[67].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[67].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv69"))
			{
				
				LSButtons[68].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[68].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv70"))
			{
				
				LSButtons[69].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[69].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv71"))
			{
				
				LSButtons[70].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[70].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv72"))
			{
				
				LSButtons[71].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[71].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			// CMAchv73 maps to LSButtons[72]. Nothing in the challenge branch reads normalMode or
			// expertMode, so its outcome is the same whichever other flags are set.
			if (CryptograpicEncryption.HasKey("CMAchv73"))
			{
				
				LSButtons[72].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[72].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv74"))
			{
				
				LSButtons[73].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[73].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv75"))
			{
				
				LSButtons[74].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[74].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv76"))
			{
				
				LSButtons[75].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[75].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv77"))
			{
				
				LSButtons[76].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[76].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv78"))
			{
				
				LSButtons[77].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[77].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv79"))
			{

				LSButtons[78].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[78].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv80"))
			{	
				LSButtons[79].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[79].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}
			// CMAchv81 drives LSButtons[80], the first of the last twenty challenge checks.
			if (CryptograpicEncryption.HasKey("CMAchv81"))
			{
				
				LSButtons[80].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[80].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv82"))
			{
				
				LSButtons[81].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[81].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv83"))
			{
				
				LSButtons[82].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[82].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv84"))
			{
				
				LSButtons[83].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[83].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv85"))
			{
				
				LSButtons[84].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[84].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv86"))
			{
				
				LSButtons[85].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[85].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv87"))
			{
				
				LSButtons[86].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[86].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv88"))
			{
				
				LSButtons[87].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[87].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			// CMAchv89 maps to LSButtons[88]. Whatever this block assigns is overwritten by the
			// expert branch when expertMode is also true.
			if (CryptograpicEncryption.HasKey("CMAchv89"))
			{
				
				LSButtons[88].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[88].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv90"))
			{
				
				LSButtons[89].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[89].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv91"))
			{
				
				LSButtons[90].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[90].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv92"))
			{
				
				LSButtons[91].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[91].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv93"))
			{
				
				LSButtons[92].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[92].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv94"))
			{
				
				LSButtons[93].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[93].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv95"))
			{

				LSButtons[94].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[94].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv96"))
			{
				
				LSButtons[95].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[95].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			// CMAchv97 drives LSButtons[96]. Three checks remain in this branch after this one.
			if (CryptograpicEncryption.HasKey("CMAchv97"))
			{
				
				LSButtons[96].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[96].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv98"))
			{
				
				LSButtons[97].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[97].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			if (CryptograpicEncryption.HasKey("CMAchv99"))
			{

				LSButtons[98].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				LSButtons[98].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}

			// CMAchv100 maps to LSButtons[99], the final challenge check and the same top index as
			// in the normal branch.
			if (CryptograpicEncryption.HasKey("CMAchv100"))
			{
				
				LSButtons[99].GetComponent<Image>().sprite = LSButtonImageComplete[1];
			}
			else
			{
				// Ends the challangeMode branch with all 100 buttons painted from element 1 of one
				// of the two sprite arrays.
				LSButtons[99].GetComponent<Image>().sprite = LSButtonImageNoComplete[1];
			}
		}
	
		// Checked last, so when expertMode is true its sprites are the ones left on every button,
		// whatever the other two flags say.
		if (MainMenu.expertMode)
		{
			// Expert keys use the EMAchv prefix and sprite index 2, with the same one-based
			// numbering: EMAchv1 drives LSButtons[0].
			if (CryptograpicEncryption.HasKey("EMAchv1"))
			{
				
				// Reads element 2, so LSButtonImageComplete needs at least three entries whenever
				// expertMode is true. A shorter array throws IndexOutOfRangeException at the first
				// expert block whose key is present.
				LSButtons[0].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				// Reads element 2 of the not-completed array. A two-entry array fails here as soon
				// as EMAchv1 is absent.
				LSButtons[0].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv2"))
			{					
				
				LSButtons[1].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[1].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv3"))
			{
				
				LSButtons[2].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[2].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv4"))
			{
				
				LSButtons[3].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[3].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv5"))
			{
				
				LSButtons[4].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[4].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv6"))
			{
				
				LSButtons[5].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[5].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv7"))
			{
				
				LSButtons[6].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[6].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv8"))
			{

				LSButtons[7].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[7].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv9"))
			{
				
				LSButtons[8].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[8].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			// EMAchv10 maps to LSButtons[9]. The key form matches the other branches, differing
			// only in the prefix.
			if (CryptograpicEncryption.HasKey("EMAchv10"))
			{
				
				LSButtons[9].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[9].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv11"))
			{
				
				LSButtons[10].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[10].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv12"))
			{
				
				LSButtons[11].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[11].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv13"))
			{
				
				LSButtons[12].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{	
				LSButtons[12].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv14"))
			{
				
				LSButtons[13].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[13].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv15"))
			{
				
				LSButtons[14].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[14].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv16"))
			{
				
				LSButtons[15].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[15].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv17"))
			{
				
				LSButtons[16].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[16].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv18"))
			{
				
				LSButtons[17].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[17].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv19"))
			{
				
				LSButtons[18].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{	
				LSButtons[18].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			// EMAchv20 drives LSButtons[19]. The blocks run in order, so a failure part way
			// through leaves a mix of expert sprites and earlier sprites on the grid.
			if (CryptograpicEncryption.HasKey("EMAchv20"))
			{
				
				LSButtons[19].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[19].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv21"))
			{
				
				LSButtons[20].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[20].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv22"))
			{
				
				LSButtons[21].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[21].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv23"))
			{
				
				LSButtons[22].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[22].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv24"))
			{
				
				LSButtons[23].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[23].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv25"))
			{
				
				LSButtons[24].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[24].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv26"))
			{
				
				LSButtons[25].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[25].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv27"))
			{
				
				LSButtons[26].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[26].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv28"))
			{
				
				LSButtons[27].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[27].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv29"))
			{
				
				LSButtons[28].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[28].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv30"))
			{
				
				LSButtons[29].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[29].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv31"))
			{
				
				LSButtons[30].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[30].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}
			// EMAchv32 maps to LSButtons[31]. This block starts right after the previous closing
			// brace, which changes nothing.
			if (CryptograpicEncryption.HasKey("EMAchv32"))
			{
				
				LSButtons[31].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[31].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv33"))
			{
				
				LSButtons[32].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[32].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv34"))
			{
				
				LSButtons[33].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[33].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv35"))
			{
				
				LSButtons[34].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[34].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv36"))
			{
				
				LSButtons[35].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[35].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv37"))
			{
				
				LSButtons[36].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[36].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}
			// EMAchv38 drives LSButtons[37] with sprite index 2, following the same key-to-index
			// rule as the normal and challenge branches.
			if (CryptograpicEncryption.HasKey("EMAchv38"))
			{
				
				LSButtons[37].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[37].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv39"))
			{
				
				LSButtons[38].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[38].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv40"))
			{
				
				LSButtons[39].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[39].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			// EMAchv41 maps to LSButtons[40]. With all three flags true, this button receives its
			// third and final assignment of the call here.
			if (CryptograpicEncryption.HasKey("EMAchv41"))
			{	
				LSButtons[40].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[40].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv42"))
			{
				
				LSButtons[41].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[41].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv43"))
			{
				
				LSButtons[42].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[42].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv44"))
			{
				
				LSButtons[43].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[43].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv45"))
			{
				
				LSButtons[44].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[44].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv46"))
			{
				
				LSButtons[45].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[45].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv47"))
			{
				
				LSButtons[46].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[46].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv48"))
			{
				
				LSButtons[47].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[47].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv49"))
			{
				
				LSButtons[48].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[48].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv50"))
			{
				
				LSButtons[49].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[49].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}
			// EMAchv51 drives LSButtons[50], just past the midpoint of the expert checks.
			if (CryptograpicEncryption.HasKey("EMAchv51"))
			{
				
				LSButtons[50].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[50].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}
			// EMAchv52 maps to LSButtons[51]. With all three flags true, one call makes 300 HasKey
			// calls and 300 GetComponent lookups in total.
			if (CryptograpicEncryption.HasKey("EMAchv52"))
			{
				
				LSButtons[51].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[51].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv53"))
			{
				
				LSButtons[52].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[52].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv54"))
			{
				
				LSButtons[53].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[53].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv55"))
			{
				
				LSButtons[54].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[54].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv56"))
			{
				
				LSButtons[55].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[55].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}
			// EMAchv57 drives LSButtons[56]. The result depends only on HasKey("EMAchv57"), not on
			// the NMAchv57 or CMAchv57 results.
			if (CryptograpicEncryption.HasKey("EMAchv57"))
			{
				
				LSButtons[56].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[56].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv58"))
			{
				
				LSButtons[57].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[57].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv59"))
			{
				
				LSButtons[58].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[58].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv60"))
			{
				
				LSButtons[59].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[59].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv61"))
			{
				
				LSButtons[60].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[60].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv62"))
			{
				
				LSButtons[61].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[61].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv63"))
			{
				
				LSButtons[62].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[62].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv64"))
			{
				
				LSButtons[63].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[63].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			// EMAchv65 maps to LSButtons[64]. Renumbering levels in this branch, as in the others,
			// means editing the key and both index occurrences in each block.
			if (CryptograpicEncryption.HasKey("EMAchv65"))
			{
				
				LSButtons[64].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[64].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv66"))
			{
				
				LSButtons[65].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[65].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv67"))
			{
				
				LSButtons[66].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[66].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv68"))
			{
				
				LSButtons[67].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[67].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv69"))
			{
				
				LSButtons[68].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[68].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv70"))
			{
				
				LSButtons[69].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[69].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv71"))
			{
				
				LSButtons[70].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[70].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv72"))
			{
				
				LSButtons[71].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[71].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv73"))
			{
				
				LSButtons[72].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[72].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv74"))
			{
				
				LSButtons[73].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[73].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			// EMAchv75 drives LSButtons[74], three quarters of the way through the expert checks.
			if (CryptograpicEncryption.HasKey("EMAchv75"))
			{
				
				LSButtons[74].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[74].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv76"))
			{
				
				LSButtons[75].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[75].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv77"))
			{
				
				LSButtons[76].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[76].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv78"))
			{
				
				LSButtons[77].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[77].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv79"))
			{
				
				LSButtons[78].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[78].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv80"))
			{	
				LSButtons[79].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[79].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}
			// EMAchv81 maps to LSButtons[80], the first of the final twenty expert checks.
			if (CryptograpicEncryption.HasKey("EMAchv81"))
			{
				
				LSButtons[80].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[80].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv82"))
			{
				
				LSButtons[81].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[81].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv83"))
			{
				
				LSButtons[82].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[82].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv84"))
			{
				
				LSButtons[83].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[83].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv85"))
			{
				
				LSButtons[84].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[84].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv86"))
			{
				
				LSButtons[85].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[85].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv87"))
			{
				
				LSButtons[86].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[86].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv88"))
			{
				
				LSButtons[87].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[87].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv89"))
			{
				
				LSButtons[88].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[88].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			// EMAchv90 drives LSButtons[89]. Nothing after the expert branch touches the buttons,
			// so these assignments are the ones visible when the method returns.
			if (CryptograpicEncryption.HasKey("EMAchv90"))
			{
				
				LSButtons[89].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[89].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv91"))
			{
				
				LSButtons[90].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[90].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv92"))
			{
				
				LSButtons[91].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[91].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv93"))
			{
				
				LSButtons[92].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[92].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv94"))
			{
				
				LSButtons[93].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[93].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv95"))
			{

				LSButtons[94].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[94].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv96"))
			{
				
				LSButtons[95].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[95].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv97"))
			{
				
				LSButtons[96].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[96].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			// EMAchv98 maps to LSButtons[97]. Two expert checks remain after this one.
			if (CryptograpicEncryption.HasKey("EMAchv98"))
			{

				LSButtons[97].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[97].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			if (CryptograpicEncryption.HasKey("EMAchv99"))
			{
				
				LSButtons[98].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				LSButtons[98].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}

			// EMAchv100 drives LSButtons[99], the last HasKey call the method can make.
			if (CryptograpicEncryption.HasKey("EMAchv100"))
			{
				
				// Final completed-sprite assignment in the method, again using element 2 of the
				// completed array.
				LSButtons[99].GetComponent<Image>().sprite = LSButtonImageComplete[2];
			}
			else
			{
				// Final not-completed assignment. Once it runs, every one of the 100 buttons shows
				// an expert sprite, and control returns to whoever called UnlockLevel.
				LSButtons[99].GetComponent<Image>().sprite = LSButtonImageNoComplete[2];
			}
		}

	}




}
