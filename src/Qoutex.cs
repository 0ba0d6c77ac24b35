/*
 * Controls 240 quote buttons. Start puts a fresh five-entry array into the static
 * CryptograpicEncryption.keys, then asks CryptograpicEncryption.HasKey about 240 fixed key names
 * and makes the matching LSButtons entries interactable. A button calls quoteDetailBtn with a
 * number from 1 to 240, which picks a fixed sentence, writes it and "#n" into the quote and
 * quotenum Text fields, and fires ShowMainQuotex on anim2. quoteBtnClose fires CloseMainQuotex on
 * that Animator, and RandomQuoteColor tints the Image on its GameObject from qsColor. Within Start
 * the key array is set before any HasKey check, and anim2 is shared by every public method.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// As a MonoBehaviour, Unity calls Start once, before the first frame in which this component is
/// enabled. None of the public fields is checked for null, so each method needs the fields it
/// touches to be assigned in the Inspector. Start needs LSButtons, quoteDetailBtn needs anim2,
/// quote and quotenum, quoteBtnClose needs anim2, and RandomQuoteColor needs anim2 and qsColor. A
/// missing reference surfaces as an exception only when the branch that uses it actually runs.
/// </summary>
public class Qoutex : MonoBehaviour
{
    /// <summary>
    /// Read by index 0 to 239 in UnlockQuotexBtn: slots 0-79 follow the NMAchv keys, 80-159 the
    /// CMAchv keys and 160-239 the EMAchv keys. An element is read only after its HasKey call
    /// returns true. An array shorter than 240 therefore throws IndexOutOfRangeException only once
    /// a key for a slot past its end exists, and that exception ends Start with every later check
    /// skipped.
    /// </summary>
    public Button[] LSButtons;
    public Sprite[] LSButtonImageComplete;
    public Sprite[] LSButtonImageNoComplete;

    /// <summary>
    /// Receives the whole sentence for the chosen number. It keeps the last one written, because
    /// neither quoteBtnClose nor a call with a number outside 1-240 changes it.
    /// </summary>
    public Text quote;
    /// <summary>
    /// Receives "#" followed by the chosen number in decimal, for example "#37" for 37. Like quote,
    /// it is overwritten only by a call with a number from 1 to 240.
    /// </summary>
    public Text quotenum;

    /// <summary>
    /// The Animator that quoteDetailBtn and quoteBtnClose drive through the ShowMainQuotex and
    /// CloseMainQuotex triggers. Its GameObject must also carry a UI Image, because
    /// RandomQuoteColor fetches one from there and uses it without a null check.
    /// </summary>
    public Animator anim2;

    /// <summary>
    /// Palette for RandomQuoteColor, which picks one entry at random with equal odds. Color32 holds
    /// each channel as a byte from 0 to 255. Assigning one to Image.color converts each channel by
    /// dividing by 255, so (255, 128, 0, 255) becomes about (1, 0.502, 0, 1). The array must hold
    /// at least one entry whenever RandomQuoteColor runs.
    /// </summary>
    public Color32[] qsColor;

    /// <summary>
    /// Runs the two setup steps in a fixed order: first the key array, then the unlock pass that
    /// queries CryptograpicEncryption.
    /// </summary>
    void Start()
    {
        // keys is reached through the type name, so it is a static member and this assignment
        // replaces the array for the whole program, not just for this component. Whatever array it
        // held before, of any length, is dropped, and every later reader sees this one. The length
        // is fixed at five, so only indices 0 to 4 can be filled.
        CryptograpicEncryption.keys = new string[5];
        // Each of the five slots is filled right after the array is created. A slot left out here
        // would stay null, the default value for a new string array.
        CryptograpicEncryption.keys[0] = "KEY_PLACEHOLDER_0";
        CryptograpicEncryption.keys[1] = "KEY_PLACEHOLDER_1";
        CryptograpicEncryption.keys[2] = "KEY_PLACEHOLDER_2";
        CryptograpicEncryption.keys[3] = "KEY_PLACEHOLDER_3";
        // This is the last of the five slots. Writing keys[5] would throw
        // IndexOutOfRangeException, since the array was created with length 5.
        CryptograpicEncryption.keys[4] = "KEY_PLACEHOLDER_4";

        // Placed after the key array is filled, so the five entries are already in
        // CryptograpicEncryption.keys when the first HasKey call is made. Swapping the two steps
        // would make every HasKey call in the unlock pass run before this component has set the
        // array.
        UnlockQuotexBtn();
    }

    /// <summary>
    /// Only enables buttons. Each of the 240 checks is a separate if with no else, so all of them
    /// run every time, and a false result leaves that button's interactable state as the scene set
    /// it. The slot for a key is offset + n - 1, with offset 0 for NMAchv, 80 for CMAchv and 160
    /// for EMAchv. For example, CMAchv5 lands on 80 + 5 - 1 = 84, and EMAchv40 on 160 + 40 - 1 =
    /// 199. Calling it again changes nothing for buttons that are already enabled.
    /// </summary>
    void UnlockQuotexBtn()
    {
        // First run: NMAchvn maps to slot n - 1, so NMAchv1 enables LSButtons[0]. The run covers n
        // = 1 to 80 with no gaps, and no other key name reaches slots 0 to 79.
        if (CryptograpicEncryption.HasKey("NMAchv1"))
        {
            // Setting interactable to true lets the Button take clicks and leave its disabled
            // visual state, and its OnClick fires only while this is true. A parent CanvasGroup
            // with interactable turned off still blocks the button, whatever is set here.
            LSButtons[0].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv2"))
        {
            LSButtons[1].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv3"))
        {
            LSButtons[2].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv4"))
        {
            LSButtons[3].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv5"))
        {
            LSButtons[4].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv6"))
        {
            LSButtons[5].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv7"))
        {
            LSButtons[6].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv8"))
        {
            LSButtons[7].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv9"))
        {
            LSButtons[8].interactable = true;
        }
        // Two-digit numbers start here: NMAchv10 goes to slot 9. Each key is the prefix followed
        // directly by the number with no zero padding, so the name queried is NMAchv10, not
        // NMAchv010.
        if (CryptograpicEncryption.HasKey("NMAchv10"))
        {
            LSButtons[9].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv11"))
        {
            LSButtons[10].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv12"))
        {
            LSButtons[11].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv13"))
        {
            LSButtons[12].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv14"))
        {
            LSButtons[13].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv15"))
        {
            LSButtons[14].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv16"))
        {
            LSButtons[15].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv17"))
        {
            LSButtons[16].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv18"))
        {
            LSButtons[17].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv19"))
        {
            LSButtons[18].interactable = true;
        }
        // NMAchv20 goes to slot 19. Within this run the slot is always one below the key number,
        // so renumbering either the keys or the buttons means shifting the other to keep each pair
        // aligned.
        if (CryptograpicEncryption.HasKey("NMAchv20"))
        {
            LSButtons[19].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv21"))
        {
            LSButtons[20].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv22"))
        {
            LSButtons[21].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv23"))
        {
            LSButtons[22].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv24"))
        {
            LSButtons[23].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv25"))
        {
            LSButtons[24].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv26"))
        {
            LSButtons[25].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv27"))
        {
            LSButtons[26].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv28"))
        {
            LSButtons[27].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv29"))
        {
            LSButtons[28].interactable = true;
        }
        // NMAchv30 enables slot 29. Each check calls HasKey once with a literal name, so one pass
        // makes exactly 240 HasKey calls, however many of them return true.
        if (CryptograpicEncryption.HasKey("NMAchv30"))
        {
            LSButtons[29].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv31"))
        {
            LSButtons[30].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv32"))
        {
            LSButtons[31].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv33"))
        {
            LSButtons[32].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv34"))
        {
            LSButtons[33].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv35"))
        {
            LSButtons[34].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv36"))
        {
            LSButtons[35].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv37"))
        {
            LSButtons[36].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv38"))
        {
            LSButtons[37].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv39"))
        {
            LSButtons[38].interactable = true;
        }
        // NMAchv40 goes to slot 39, halfway through the first run of 80. The pairing still follows
        // slot = key number - 1.
        if (CryptograpicEncryption.HasKey("NMAchv40"))
        {
            LSButtons[39].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv41"))
        {
            LSButtons[40].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv42"))
        {
            LSButtons[41].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv43"))
        {
            LSButtons[42].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv44"))
        {
            LSButtons[43].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv45"))
        {
            LSButtons[44].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv46"))
        {
            LSButtons[45].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv47"))
        {
            LSButtons[46].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv48"))
        {
            LSButtons[47].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv49"))
        {
            LSButtons[48].interactable = true;
        }
        // NMAchv50 goes to slot 49. Nothing in this method catches exceptions, so a HasKey call
        // that threw here would end the pass and leave every later slot as the scene set it.
        if (CryptograpicEncryption.HasKey("NMAchv50"))
        {
            LSButtons[49].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv51"))
        {
            LSButtons[50].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv52"))
        {
            LSButtons[51].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv53"))
        {
            LSButtons[52].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv54"))
        {
            LSButtons[53].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv55"))
        {
            LSButtons[54].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv56"))
        {
            LSButtons[55].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv57"))
        {
            LSButtons[56].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv58"))
        {
            LSButtons[57].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv59"))
        {
            LSButtons[58].interactable = true;
        }
        // NMAchv60 goes to slot 59. The result of one check has no bearing on any other, so a
        // missing key here does not stop NMAchv61 from enabling slot 60.
        if (CryptograpicEncryption.HasKey("NMAchv60"))
        {
            LSButtons[59].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv61"))
        {
            LSButtons[60].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv62"))
        {
            LSButtons[61].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv63"))
        {
            LSButtons[62].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv64"))
        {
            LSButtons[63].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv65"))
        {
            LSButtons[64].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv66"))
        {
            LSButtons[65].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv67"))
        {
            LSButtons[66].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv68"))
        {
            LSButtons[67].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv69"))
        {
            LSButtons[68].interactable = true;
        }
        // NMAchv70 goes to slot 69. Checks run in source order with the slot rising each time.
        // Since each check is independent, that order matters only for how far the pass gets if an
        // exception stops it.
        if (CryptograpicEncryption.HasKey("NMAchv70"))
        {
            LSButtons[69].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv71"))
        {
            LSButtons[70].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv72"))
        {
            LSButtons[71].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv73"))
        {
            LSButtons[72].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv74"))
        {
            LSButtons[73].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv75"))
        {
            LSButtons[74].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv76"))
        {
            LSButtons[75].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv77"))
        {
            LSButtons[76].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv78"))
        {
            LSButtons[77].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("NMAchv79"))
        {
            LSButtons[78].interactable = true;
        }
        // Last check of the first run: NMAchv80 goes to slot 79. A key such as NMAchv81 is never
        // queried, so no key past 80 under this prefix can enable anything.
        if (CryptograpicEncryption.HasKey("NMAchv80"))
        {
            LSButtons[79].interactable = true;
        }

        // The second run starts at slot 80, and CMAchvn maps to n + 79, so CMAchv1 enables
        // LSButtons[80]. Key numbers restart at 1, so only the prefix tells this run apart from
        // the NMAchv one: NMAchv1 and CMAchv1 control slots 0 and 80.
        if (CryptograpicEncryption.HasKey("CMAchv1"))
        {
            LSButtons[80].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv2"))
        {
            LSButtons[81].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv3"))
        {
            LSButtons[82].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv4"))
        {
            LSButtons[83].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv5"))
        {
            LSButtons[84].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv6"))
        {
            LSButtons[85].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv7"))
        {
            LSButtons[86].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv8"))
        {
            LSButtons[87].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv9"))
        {
            LSButtons[88].interactable = true;
        }
        // CMAchv10 goes to 10 + 79 = slot 89. The offset of 79 is the 80 slots used by the first
        // run, minus one for the 1-based key numbers.
        if (CryptograpicEncryption.HasKey("CMAchv10"))
        {
            LSButtons[89].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv11"))
        {
            LSButtons[90].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv12"))
        {
            LSButtons[91].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv13"))
        {
            LSButtons[92].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv14"))
        {
            LSButtons[93].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv15"))
        {
            LSButtons[94].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv16"))
        {
            LSButtons[95].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv17"))
        {
            LSButtons[96].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv18"))
        {
            LSButtons[97].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv19"))
        {
            LSButtons[98].interactable = true;
        }
        // CMAchv20 goes to slot 99. From one check to the next, the key number and the slot each
        // still go up by exactly one.
        if (CryptograpicEncryption.HasKey("CMAchv20"))
        {
            LSButtons[99].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv21"))
        {
            LSButtons[100].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv22"))
        {
            LSButtons[101].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv23"))
        {
            LSButtons[102].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv24"))
        {
            LSButtons[103].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv25"))
        {
            LSButtons[104].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv26"))
        {
            LSButtons[105].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv27"))
        {
            LSButtons[106].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv28"))
        {
            LSButtons[107].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv29"))
        {
            LSButtons[108].interactable = true;
        }
        // CMAchv30 goes to slot 109. If buttons pass their slot plus one to quoteDetailBtn, this
        // button shows quote 110.
        if (CryptograpicEncryption.HasKey("CMAchv30"))
        {
            LSButtons[109].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv31"))
        {
            LSButtons[110].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv32"))
        {
            LSButtons[111].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv33"))
        {
            LSButtons[112].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv34"))
        {
            LSButtons[113].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv35"))
        {
            LSButtons[114].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv36"))
        {
            LSButtons[115].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv37"))
        {
            LSButtons[116].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv38"))
        {
            LSButtons[117].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv39"))
        {
            LSButtons[118].interactable = true;
        }
        // CMAchv40 goes to slot 119, halfway through the second run. The matching NMAchv40 in the
        // first run sits exactly 80 slots lower, at 39.
        if (CryptograpicEncryption.HasKey("CMAchv40"))
        {
            LSButtons[119].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv41"))
        {
            LSButtons[120].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv42"))
        {
            LSButtons[121].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv43"))
        {
            LSButtons[122].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv44"))
        {
            LSButtons[123].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv45"))
        {
            LSButtons[124].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv46"))
        {
            LSButtons[125].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv47"))
        {
            LSButtons[126].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv48"))
        {
            LSButtons[127].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv49"))
        {
            LSButtons[128].interactable = true;
        }
        // CMAchv50 goes to slot 129. This is the same slot you get by adding 80 to the slot of
        // NMAchv50, which is 49.
        if (CryptograpicEncryption.HasKey("CMAchv50"))
        {
            LSButtons[129].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv51"))
        {
            LSButtons[130].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv52"))
        {
            LSButtons[131].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv53"))
        {
            LSButtons[132].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv54"))
        {
            LSButtons[133].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv55"))
        {
            LSButtons[134].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv56"))
        {
            LSButtons[135].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv57"))
        {
            LSButtons[136].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv58"))
        {
            LSButtons[137].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv59"))
        {
            LSButtons[138].interactable = true;
        }
        // CMAchv60 goes to slot 139. Adding a check with a new key requires a matching element in
        // LSButtons, or the new index throws once its key exists.
        if (CryptograpicEncryption.HasKey("CMAchv60"))
        {
            LSButtons[139].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv61"))
        {
            LSButtons[140].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv62"))
        {
            LSButtons[141].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv63"))
        {
            LSButtons[142].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv64"))
        {
            LSButtons[143].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv65"))
        {
            LSButtons[144].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv66"))
        {
            LSButtons[145].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv67"))
        {
            LSButtons[146].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv68"))
        {
            LSButtons[147].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv69"))
        {
            LSButtons[148].interactable = true;
        }
        // CMAchv70 goes to slot 149. As in every check, a false result writes nothing, so a button
        // enabled by other code stays enabled.
        if (CryptograpicEncryption.HasKey("CMAchv70"))
        {
            LSButtons[149].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv71"))
        {
            LSButtons[150].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv72"))
        {
            LSButtons[151].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv73"))
        {
            LSButtons[152].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv74"))
        {
            LSButtons[153].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv75"))
        {
            LSButtons[154].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv76"))
        {
            LSButtons[155].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv77"))
        {
            LSButtons[156].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv78"))
        {
            LSButtons[157].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("CMAchv79"))
        {
            LSButtons[158].interactable = true;
        }
        // End of the second run: CMAchv80 goes to slot 159, the last of the 80 slots that start at
        // 80.
        if (CryptograpicEncryption.HasKey("CMAchv80"))
        {
            LSButtons[159].interactable = true;
        }


        // The third run starts at slot 160, and EMAchvn maps to n + 159, so EMAchv1 enables
        // LSButtons[160]. This run reaches slot 239, which is why LSButtons needs 240 elements for
        // every key to have a button.
        if (CryptograpicEncryption.HasKey("EMAchv1"))
        {
            LSButtons[160].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv2"))
        {
            LSButtons[161].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv3"))
        {
            LSButtons[162].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv4"))
        {
            LSButtons[163].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv5"))
        {
            LSButtons[164].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv6"))
        {
            LSButtons[165].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv7"))
        {
            LSButtons[166].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv8"))
        {
            LSButtons[167].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv9"))
        {
            LSButtons[168].interactable = true;
        }
        // EMAchv10 goes to 10 + 159 = slot 169. The offset of 159 is the 160 slots taken by the
        // two earlier runs, minus one.
        if (CryptograpicEncryption.HasKey("EMAchv10"))
        {
            LSButtons[169].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv11"))
        {
            LSButtons[170].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv12"))
        {
            LSButtons[171].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv13"))
        {
            LSButtons[172].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv14"))
        {
            LSButtons[173].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv15"))
        {
            LSButtons[174].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv16"))
        {
            LSButtons[175].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv17"))
        {
            LSButtons[176].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv18"))
        {
            LSButtons[177].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv19"))
        {
            LSButtons[178].interactable = true;
        }
        // EMAchv20 goes to slot 179. This is 160 above NMAchv20's slot and 80 above CMAchv20's, so
        // the same key number is always 80 slots apart from one run to the next.
        if (CryptograpicEncryption.HasKey("EMAchv20"))
        {
            LSButtons[179].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv21"))
        {
            LSButtons[180].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv22"))
        {
            LSButtons[181].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv23"))
        {
            LSButtons[182].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv24"))
        {
            LSButtons[183].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv25"))
        {
            LSButtons[184].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv26"))
        {
            LSButtons[185].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv27"))
        {
            LSButtons[186].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv28"))
        {
            LSButtons[187].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv29"))
        {
            LSButtons[188].interactable = true;
        }
        // EMAchv30 goes to slot 189. If buttons pass their slot plus one, this button shows quote
        // 190.
        if (CryptograpicEncryption.HasKey("EMAchv30"))
        {
            LSButtons[189].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv31"))
        {
            LSButtons[190].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv32"))
        {
            LSButtons[191].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv33"))
        {
            LSButtons[192].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv34"))
        {
            LSButtons[193].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv35"))
        {
            LSButtons[194].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv36"))
        {
            LSButtons[195].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv37"))
        {
            LSButtons[196].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv38"))
        {
            LSButtons[197].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv39"))
        {
            LSButtons[198].interactable = true;
        }
        // EMAchv40 goes to slot 199, the two-hundredth button counting from one.
        if (CryptograpicEncryption.HasKey("EMAchv40"))
        {
            LSButtons[199].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv41"))
        {
            LSButtons[200].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv42"))
        {
            LSButtons[201].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv43"))
        {
            LSButtons[202].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv44"))
        {
            LSButtons[203].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv45"))
        {
            LSButtons[204].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv46"))
        {
            LSButtons[205].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv47"))
        {
            LSButtons[206].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv48"))
        {
            LSButtons[207].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv49"))
        {
            LSButtons[208].interactable = true;
        }
        // EMAchv50 goes to slot 209. Any checks that ran before this one have already taken
        // effect, even if a later check throws.
        if (CryptograpicEncryption.HasKey("EMAchv50"))
        {
            LSButtons[209].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv51"))
        {
            LSButtons[210].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv52"))
        {
            LSButtons[211].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv53"))
        {
            LSButtons[212].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv54"))
        {
            LSButtons[213].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv55"))
        {
            LSButtons[214].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv56"))
        {
            LSButtons[215].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv57"))
        {
            LSButtons[216].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv58"))
        {
            LSButtons[217].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv59"))
        {
            LSButtons[218].interactable = true;
        }
        // EMAchv60 goes to slot 219. Key names are written out in full here, so renaming a key in
        // the store means changing only the one literal that names it.
        if (CryptograpicEncryption.HasKey("EMAchv60"))
        {
            LSButtons[219].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv61"))
        {
            LSButtons[220].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv62"))
        {
            LSButtons[221].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv63"))
        {
            LSButtons[222].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv64"))
        {
            LSButtons[223].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv65"))
        {
            LSButtons[224].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv66"))
        {
            LSButtons[225].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv67"))
        {
            LSButtons[226].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv68"))
        {
            LSButtons[227].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv69"))
        {
            LSButtons[228].interactable = true;
        }
        // EMAchv70 goes to slot 229. Ten checks remain in the pass after this one.
        if (CryptograpicEncryption.HasKey("EMAchv70"))
        {
            LSButtons[229].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv71"))
        {
            LSButtons[230].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv72"))
        {
            LSButtons[231].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv73"))
        {
            LSButtons[232].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv74"))
        {
            LSButtons[233].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv75"))
        {
            LSButtons[234].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv76"))
        {
            LSButtons[235].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv77"))
        {
            LSButtons[236].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv78"))
        {
            LSButtons[237].interactable = true;
        }
        if (CryptograpicEncryption.HasKey("EMAchv79"))
        {
            LSButtons[238].interactable = true;
        }
        // Final check: EMAchv80 goes to slot 239, the highest index this method touches. Nothing
        // here reads LSButtons.Length, so any elements beyond 239 are never enabled by this pass.
        if (CryptograpicEncryption.HasKey("EMAchv80"))
        {
            LSButtons[239].interactable = true;
        }
    }

    /// <summary>
    /// Public, with a single int parameter, so it can be bound to a Button's OnClick with a fixed
    /// argument. Every branch is its own if, so all 240 comparisons run on each call, and since the
    /// numbers are distinct, at most one branch matches. Numbers 1 to 240 show a quote. For 0,
    /// negative numbers or anything above 240, no branch matches and the call does nothing: no
    /// trigger is set, and both Text fields keep their old contents.
    /// </summary>
    public void quoteDetailBtn(int achvBtn)
    {
        // Each branch runs the same three steps: set the ShowMainQuotex trigger, write the
        // sentence, then write "#" plus the number. The trigger only marks a flag, and the
        // Animator acts on it at its next update, so both texts are already set by then even
        // though they are written after the trigger. For 1, quotenum reads "#1".
        if (achvBtn == 1)
        {
            // The trigger is looked up by name on every call. If the controller has no parameter
            // called ShowMainQuotex, SetTrigger logs a warning and does nothing else, and the
            // texts below still change.
            anim2.SetTrigger("ShowMainQuotex");
            // Assigning quote.text replaces the old string entirely. The Text component marks
            // itself for a rebuild, and the new sentence appears on the next canvas update.
            quote.text = "Smart man said once, Everything you need to learn for the first time.";
            // quotenum is built from the parameter rather than from a literal, so it always shows
            // the number that matched. int.ToString gives plain digits with no padding: 7 gives
            // "#7" and 240 gives "#240".
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 2)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Behind every brilliant performance there were countless hours of practice and preparation.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 3)
        {
            anim2.SetTrigger("ShowMainQuotex");
            // Some strings use the typographic apostrophe ’ and are written exactly as they are.
            // The Text's font must supply that character for it to appear.
            quote.text = "Success doesn’t come to you, you go to it.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 4)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "A man is a success if he gets up in the morning and gets to bed at night, and in between he does what he wants to do.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 5)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Intellectuals solve problems. Geniuses prevent them.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 6)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Success is the ability to go from one failure to another with no loss of enthusiasm.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 7)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "There is only one thing that makes a dream impossible to achieve: the fear of failure.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 8)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "You never change your life until you step out of your comfort zone; change begins at the end of your comfort zone.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 9)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "It is amazing what you can accomplish if you do not care who gets the credit.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        // If each button passes its slot plus one, quote 10 belongs to LSButtons[9], which
        // NMAchv10 enables. In the same way, quotes 1 to 80 line up with the NMAchv run.
        if (achvBtn == 10)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Don't mistake activity with achievement.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 11)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "If you can't do great things, do small things in a great way.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 12)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "If my mind can conceive it, My heart can believe it, I know I can achieve it!";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 13)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "You are the greatest achievement of your own life.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 14)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "When you go in search of honey, you must expect to be stung by bees.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 15)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Patience is not a virtue. It is an achievement.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 16)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "To achieve something is better than not achieving.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 17)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "All great achievements are attained through mighty obstacles.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 18)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "You can't hit a target unless you are aiming for it, and you can't achieve a goal without having it.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 19)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Great minds discuss ideas; average minds discuss events; small minds discuss people.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 20)
        {
            anim2.SetTrigger("ShowMainQuotex");
            // Under the same slot-plus-one pairing, quote 20 goes with LSButtons[19] and NMAchv20.
            quote.text = "Do one thing every day that scares you.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 21)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Treat me the way you expect to be treated.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 22)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "If you cannot attract them with your charms just repel them with your attitude.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 23)
        {
            anim2.SetTrigger("ShowMainQuotex");
            // This sentence begins with a space, and quote.text keeps it, so the displayed line
            // starts with that space. Other entries, such as 25 and 28, also start with a space.
            quote.text = " A bad attitude is like a flat tire, you won’t get no where til you change it.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 24)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Attitude is like pregnancy, no matter how long you hide it, it will come out.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 25)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = " Love me or hate me but you will never change me.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 26)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Success is the by-product of your attitude.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 27)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Look like a girl, act like a lady, think like a man and roll like a boss.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 28)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = " If you show your attitude to me then I will show you my middle finger.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 29)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "My attitude is like a mirror, only reflects what’s presented in front of me.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 30)
        {
            anim2.SetTrigger("ShowMainQuotex");
            // Quote 30 goes with LSButtons[29] and NMAchv30. The code never checks that the
            // number's button is interactable, so any caller passing 30 shows this quote.
            quote.text = "Attitude, knowledge and skills are the best foundation of real beauty.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 31)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Attitude is like the wind, it can pick you up and carry you away like a balloon, or drop you on your butt.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 32)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "The moment someone tells me I can’t do something is the moment I stop listening.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 33)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "An attitude of gratitude brings great things.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 34)
        {
            anim2.SetTrigger("ShowMainQuotex");
            // For longer sentences like this one, how the text fits depends on the quote Text's
            // wrap and overflow settings. The code sets only the string and leaves layout to the
            // component.
            quote.text = "The greatest discovery of my generation is that man can alter his life simply by altering his attitude of mind.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 35)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "The only difference between success and failure is one’s attitude.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 36)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Ability is what you’re capable of doing. Motivation determines what you do. Attitude determines how well you do it.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 37)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "If you don’t like something, change it. If you can’t change it, change your attitude. Don’t complain.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 38)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Attitude is the essence of failure or success.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 39)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "I don’t have an attitude problem- it’s supposed to be that way.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        // Quote 40 goes with LSButtons[39] and NMAchv40 under slot-plus-one.
        if (achvBtn == 40)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "When I’m good, I’m God’s son. But when I’m bad, I’m devil’s dad. !!";
            quotenum.text = "#" + achvBtn.ToString();
        }

        // A Unity trigger stays set until a transition consumes it. Two calls before the Animator
        // reacts still leave one pending ShowMainQuotex, and the texts simply show what the second
        // call wrote.
        if (achvBtn == 41)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "The real man smiles in trouble, gathers strength from distress, and grows brave by reflection.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 42)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "A brave man acknowledges the strength of others.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 43)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "You can, you should, and if you’re brave enough to start, you will.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 44)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Scared is what you're feeling. Brave is what you're doing.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 45)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "It takes a great deal of bravery to stand up to our enemies, but just as much to stand up to our friends.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 46)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "You don't know what bravery is until you overcome fear.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 47)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Bravery is the capacity to perform properly even when scared half to death.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 48)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Curiosity is one of the forms of feminine bravery.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 49)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Bravery never goes out of fashion.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        // Quote 50 goes with LSButtons[49] and NMAchv50. The three steps in each branch are
        // identical, so the branch only decides which sentence quote receives.
        if (achvBtn == 50)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "A true knight is fuller of bravery in the midst, than in the beginning of danger.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        // Quote 51 goes with LSButtons[50] and NMAchv51.
        if (achvBtn == 51)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Strength a river cuts through a rock not because of its power but it persistence.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 52)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "It takes bravery to end a relationship.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 53)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "If the impulse to daring and bravery is too fierce and violent, stay it with guidance and instruction.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 54)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "It’s better to be a lion for a day than a sheep all your life.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 55)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "You can never cross the ocean unless you have the courage to lose sight of the shore.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 56)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = " If it scares you, it might be a good thing to try.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 57)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "You never know how strong you are until being strong is the only option you have left.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 58)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Be brave enough to start a conversation that matters.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 59)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Only those who will risk going too far can possibly find out how far one can go.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 60)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = " If you’re brave enough to say goodbye, Life will reward you with a new hello.";
            quotenum.text = "#" + achvBtn.ToString();
        }

        // The blank line above is only layout. Branch order has no effect on the result, because
        // only one number can match.
        if (achvBtn == 61)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Nearly all men can stand adversity, but if you want to test a man's character, give him power.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 62)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "In character, in manner, in style, in all things, the supreme excellence is simplicity.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 63)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Knowledge will give you power, but character respect.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 64)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Sports do not build character. They reveal it.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 65)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Reputation is what men and women think of us; character is what God and angels know of us.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 66)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "A man's true character comes out when he's drunk.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 67)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Obedience to lawful authority is the foundation of manly character.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 68)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Originality depends only on the character of the drawing and the vision peculiar to each artist.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 69)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Only men of character are trusted.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 70)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "The real character of a man is found out by his amusements.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        // Quote 71 goes with LSButtons[70] and NMAchv71.
        if (achvBtn == 71)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "The test of character is having the ability to meet challenges.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 72)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "A vote is like a rifle; its usefulness depends upon the character of the user.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 73)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Character builds slowly, but it can be torn down within incredible swiftness.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 74)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Success is the only motivational factor that a boy with character needs.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 75)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "I don't have to be concerned about everybody else's character.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 76)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "A voice is such a deep, personal reflection of character.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 77)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "No man can climb out beyond the limitations of his own character.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 78)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Put more trust in nobility of character than in an oath.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 79)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Bad company corrupts good character.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        // Last number of the first 80. The next branch starts the range that lines up with the
        // CMAchv run.
        if (achvBtn == 80)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "I am the character you are not supposed to like.";
            quotenum.text = "#" + achvBtn.ToString();
        }

        // Quote 81 goes with LSButtons[80] and CMAchv1 under slot-plus-one: subtract 1 to get the
        // slot, then subtract another 79 to get the CMAchv number.
        if (achvBtn == 81)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Success is not final, failure is not fatal: it is the courage to continue that counts.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 82)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "All our dreams can come true, if we have the courage to pursue them.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 83)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "He who is not courageous enough to take risks will accomplish nothing in life.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 84)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "The secret to happiness is freedom... And the secret to freedom is courage.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 85)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Courage is what it takes to stand up and speak; courage is also what it takes to sit down and listen.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 86)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "The greatest test of courage on earth is to bear defeat without losing heart.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 87)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Courage is resistance to fear, mastery of fear, not absence of fear.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 88)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Those who lack the courage will always find a philosophy to justify it.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 89)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Courage, my friends; 'tis not too late to build a better world.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        // Quote 90 goes with LSButtons[89] and CMAchv10, since 90 - 80 = 10.
        if (achvBtn == 90)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Courage is the price that life exacts for granting peace.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 91)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Good courage in a bad affair is half of the evil overcome.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 92)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Faced with what is right, to leave it undone shows a lack of courage.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 93)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "We must build dikes of courage to hold back the flood of fear.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 94)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Pugnacity is a form of courage, but a very bad form.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 95)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "It often takes more courage to change one's opinion than to keep it.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 96)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "I have the courage of my convictions.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 97)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Poetry takes courage because you have to face things and you try to articulate how you feel.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 98)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "It is a wise women who knows where courage ends and stupidity begins.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 99)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "A lot of people do not muster the courage to live their dreams because they are afraid to die.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        // Three-digit numbers start here. "#" + 100 gives "#100", so quotenum has to be wide
        // enough for four characters.
        if (achvBtn == 100)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Valor lies just halfway between rashness and cowardice.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 101)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "A dream doesn't become reality through magic; it takes sweat, determination and hard work.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 102)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Failure will never overtake me if my determination to succeed is strong enough.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 103)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "The difference between the impossible and the possible lies in a man's determination.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 104)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Determination becomes obsession and then it becomes all that matters.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 105)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Determination gets you a long way.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 106)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Never go backward. Attempt, and do it with all your might. Determination is power.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 107)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "It has never been my object to record my dreams, just the determination to realize them.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 108)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "I just hate losing and that gives you an extra determination to work harder.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 109)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "A film is made in somebody's head - out of their determination to do it at all.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 110)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "To be a Bond girl you need courage, charm, determination and feistiness.";
            quotenum.text = "#" + achvBtn.ToString();
        }

        // Quote 111 goes with LSButtons[110] and CMAchv31, since 111 - 80 = 31.
        if (achvBtn == 111)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "It is the size of one's will which determines success.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 112)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "You've got to get up every morning with determination if you're going to go to bed with satisfaction.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 113)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "I learned that if you want to make it bad enough, no matter how bad it is, you can make it.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 114)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = " Determination is the wake-up call to the human will.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 115)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Every accomplishment starts with the decision to try.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 116)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "When the will is ready the feet are light.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 117)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = " A failure establishes only this, that our determination to succeed was not strong enough.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 118)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Failure will never overtake me if my determination to succeed is strong enough.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 119)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "A resolute determination is the truest wisdom.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 120)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Self-determination is fine but needs to be tempered with self-control.";
            quotenum.text = "#" + achvBtn.ToString();
        }

        // Quote 121 goes with LSButtons[120] and CMAchv41. Finding the branch for a given number
        // means scanning for its literal, since nothing indexes the sentences.
        if (achvBtn == 121)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "There are only three things women need in life: food, water, and compliments.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 122)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "My fake plants died because I did not pretend to water them.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 123)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Smoking kills. If you're killed, you've lost a very important part of your life.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 124)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Tragedy is when I cut my finger. Comedy is when you fall into an open sewer and die.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 125)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "I'm writing a book. I've got the page numbers done.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 126)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "There's one thing about baldness, it's neat.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 127)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "It is so cold outside I saw a politician with his hands in his own pockets.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 128)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "The inventor of AutoCorrect is a stupid mass hole. He can fake right off.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 129)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "A naked women robbed a bank. Nobody could remember her face.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 130)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "I was making Russian tea. Unfortunately I cannot fish the teabag out of the vodka bottle.";
            quotenum.text = "#" + achvBtn.ToString();
        }

        // This entry combines a leading space with the ’ apostrophe, so it depends on both points
        // above: the space shows and the font must have the glyph.
        if (achvBtn == 131)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = " I’m selling my talking parrot. Why? Because yesterday, the bastard tried to sell me.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 132)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "What is dangerous? Sneezing while having diarrhea!";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 133)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "A wife is like a hand grenade. Take off the ring and say good bye to your house.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 134)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "What is pointless? To tell a bald guy a hair-raising story.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 135)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "You stole my Microsoft Office and for that you’re going to pay. -You have my Word!";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 136)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "That awkward moment when you have eye contact while eating a banana.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 137)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Why do people never eat clocks? Because it’s really time consuming.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 138)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Marriage is an institution of three rings. Engagement ring, wedding ring and suffering.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 139)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "My husband and I had very happy twenty years. After that we met.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 140)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Arguing with your husband is fun, even if he wins... he loses.";
            quotenum.text = "#" + achvBtn.ToString();
        }

        // Quote 141 goes with LSButtons[140] and CMAchv61.
        if (achvBtn == 141)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "The best and most beautiful things in the world cannot be seen or even touched - they must be felt with the heart.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 142)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Happiness is not something you postpone for the future; it is something you design for the present.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 143)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Keep your face always toward the sunshine - and shadows will fall behind you.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 144)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Someone is sitting in the shade today because someone planted a tree a long time ago.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 145)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "There are two ways of spreading light: to be the candle or the mirror that reflects it.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 146)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Shoot for the moon and if you miss you will still be among the stars.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 147)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "The power of imagination makes us infinite.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 148)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "From a small seed a mighty trunk may grow.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 149)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "The measure of who we are is what we do with what we have.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 150)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "When deeds speak, words are nothing.";
            quotenum.text = "#" + achvBtn.ToString();
        }

        // Quote 151 goes with LSButtons[150] and CMAchv71.
        if (achvBtn == 151)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Love the moment and the energy of that moment will spread beyond all boundaries.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 152)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Ideas shape the course of history.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 153)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "For a gallant spirit there can never be defeat.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 154)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "A compliment is something like a kiss through a veil.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 155)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = " Teachers need to be more inspirational. But it's also up to engineering to make itself more interesting.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 156)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "It's inspirational to see someone who is dying smile.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 157)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Silence is the last thing the world will ever hear from me.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 158)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Light tomorrow with today!";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 159)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Plant thy foot firmly in the prints which His foot has made before thee.";
            quotenum.text = "#" + achvBtn.ToString();
        }

        // Quote 160 goes with LSButtons[159] and CMAchv80, which ends the second block of 80.
        if (achvBtn == 160)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "God loves to help him who strives to help himself.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        // Quote 161 goes with LSButtons[160] and EMAchv1: the slot is 161 - 1 = 160, and the
        // EMAchv number is 160 - 159 = 1.
        if (achvBtn == 161)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "If your actions inspire others to dream more, learn more, do more and become more, you are a leader.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 162)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "A leader is one who knows the way, goes the way, and shows the way.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 163)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "The art of communication is the language of leadership.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 164)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "The key to successful leadership today is influence, not authority.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 165)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Innovation distinguishes between a leader and a follower.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 166)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Leadership is the capacity to translate vision into reality.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 167)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "People ask the difference between a leader and a boss. The leader leads, and the boss drives.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 168)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Leadership and learning are indispensable to each other.";
            quotenum.text = "#" + achvBtn.ToString();
        }

        // Quote 169 goes with LSButtons[168] and EMAchv9.
        if (achvBtn == 169)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "A genuine leader is not a searcher for consensus but a molder of consensus.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 170)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Leadership is unlocking people's potential to become better.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 171)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "If a window of opportunity appears, don't pull down the shade.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 172)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Leadership is not about the next election, it's about the next generation.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 173)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "No man will make a great leader who wants to do it all himself or get all the credit for doing it.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 174)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "When you can't make them see the light, make them feel the heat.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 175)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "When your values are clear to you, making decisions becomes easier.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 176)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "The speed of the leader is the speed of the gang.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 177)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "A man who wants to lead the orchestra must turn his back on the crowd.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 178)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Leadership is absolutely about inspiring action, but it is also about guarding against mis-action.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 179)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "People who enjoy meetings should not be in charge of anything.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 180)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "If you want a quality, act as if you already had it.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        // When no earlier branch matched, evaluation still runs every remaining comparison up to
        // 240. Each click therefore costs at most 240 integer comparisons, plus the work of the
        // one branch that matches.
        if (achvBtn == 181)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "There is only one happiness in this life, to love and be loved.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 182)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "I look at you and see the rest of my life in front of my eyes.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 183)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "I'm much more me when I'm with you.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 184)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = " All, everything that I understand, I only understand because I love.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 185)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = " To love is nothing. To be loved is something. But to love and be loved, that’s everything.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 186)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "In order to be happy oneself it is necessary to make at least one other person happy.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 187)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "I would rather spend one lifetime with you, than face all the ages of this world alone.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 188)
        {
            anim2.SetTrigger("ShowMainQuotex");
            // This sentence ends with a space, which quote.text keeps. It is invisible but still
            // counts toward the text's layout width.
            quote.text = "You are my best friend, my human diary and my other half. ";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 189)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "If I know what love is, it is because of you.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 190)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "It is not a lack of love, but a lack of friendship that makes unhappy marriages.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 191)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "At the touch of love everyone becomes a poet.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 192)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Pleasure of love lasts but a moment. Pain of love lasts a lifetime.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 193)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Love is like war: easy to begin but very hard to stop.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 194)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "We are shaped and fashioned by those we love.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 195)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "When love is not madness it is not love.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 196)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "You have bewitched me body and soul, and I love, I love, I LOVE YOU.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 197)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Love is so short, forgetting is so long.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 198)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "I wish I could turn back the clock. I'd find you sooner and love you longer.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 199)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Where there is love there is life.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        // Quote 200 goes with LSButtons[199] and EMAchv40.
        if (achvBtn == 200)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "There is a madness in loving you, a lack of reason that makes it feel so flawless.";
            quotenum.text = "#" + achvBtn.ToString();
        }

        // Quote 201 goes with LSButtons[200] and EMAchv41.
        if (achvBtn == 201)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "The world breaks everyone, and afterward, some are strong at the broken places.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 202)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "There are two ways of exerting one’s strength: one is pushing down, the other is pulling up.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 203)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "I like criticism. It makes me strong.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 204)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "There are better starters than me but I’m a strong finisher.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 205)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Strength and growth come only through continuous effort and struggle.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 206)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Tough times never last, but tough people do.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 207)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Nothing is more beautiful than the smile that has struggled through the tears.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 208)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "That which does not kill us makes us stronger.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 209)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Sometimes you don’t realize your own strength until you come face to face with your greatest weakness.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 210)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "I like feeling strong. It keeps my mental floor higher.";
            quotenum.text = "#" + achvBtn.ToString();
        }

        // Quote 211 goes with LSButtons[210] and EMAchv51.
        if (achvBtn == 211)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "The people who give you their food give you their heart.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 212)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "The more we share the more we have.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 213)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Experience shows that success is due less to ability than to zeal.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 214)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "We can find common ground only by moving to higher ground.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 215)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Great achievement is usually born of great sacrifice, and is never the result of selfishness.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 216)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Lack of direction, not lack of time, is the problem. We all have twenty-four hour days.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 217)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Happiness is not the absence of problems, it's the ability to deal with them.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 218)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Change the way you look at things and the things you look at change.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 219)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Do not fear failure but rather fear not trying.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 220)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Let the improvement of yourself keep you so busy that you have no time to criticize others.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        // Capital letters are shown exactly as written, because Text does no case conversion of
        // its own.
        if (achvBtn == 221)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "In The Middle Of Difficulty Lies Opportunity.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 222)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Teachers Open The Doors, But You Must Enter By Yourself.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 223)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "A Pessimist Sees The Difficulty In Every Opportunity; An Optimist Sees The Opportunity In Every Difficulty.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 224)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "I Feel That Luck Is Preparation Meeting Opportunity.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 225)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "How Much I Missed, Simply Because I Was Afraid Of Missing It.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 226)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "There Are No Mistakes, Only Opportunities.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 227)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Opportunity dances with those who are ready on the dance floor.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 228)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Small opportunities are often the beginning of great enterprises.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 229)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Many an opportunity is lost because a man is out looking for four-leaf clovers.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        // Quote 230 goes with LSButtons[229] and EMAchv70.
        if (achvBtn == 230)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "A wise man will make more opportunities than he finds.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 231)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Nothing is more expensive than a missed opportunity.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 232)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Opportunities are never lost; they are taken by others.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 233)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Procrastination is the grave in which opportunity is buried.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 234)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Some men go through a forest and see no firewood.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 235)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Great minds must be ready not only to take opportunities, but to make them.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 236)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Opportunity often comes in disguised in the form of misfortune, or temporary defeat.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 237)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "When fortune knocks open the door.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 238)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "Opportunity is lost by deliberation.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        if (achvBtn == 239)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "To hell with circumstances; I create opportunities.";
            quotenum.text = "#" + achvBtn.ToString();
        }
        // The highest number handled. 240 goes with LSButtons[239] and EMAchv80, so the quote
        // numbers and the unlock slots cover the same 240 entries. Passing 241 matches no branch
        // and leaves the panel and both texts as they were.
        if (achvBtn == 240)
        {
            anim2.SetTrigger("ShowMainQuotex");
            quote.text = "The right man is the one that seizes the moment.";
            quotenum.text = "#" + achvBtn.ToString();
        }


    }

    /// <summary>
    /// Fires CloseMainQuotex on anim2 and does nothing else. The quote and number texts keep what
    /// was last written, and the next quoteDetailBtn call with a number from 1 to 240 overwrites
    /// them while setting ShowMainQuotex again.
    /// </summary>
    public void quoteBtnClose()
    {
        // Sets a trigger only. If no transition from the Animator's current state uses
        // CloseMainQuotex, the trigger stays pending and can fire on a later transition that does.
        anim2.SetTrigger("CloseMainQuotex");
    }

    /// <summary>
    /// Picks one entry of qsColor at random and writes it to the Image on anim2's GameObject, so
    /// the tint goes on the same object the quote Animator runs on.
    /// </summary>
    public void RandomQuoteColor()
    {
        // Random here is UnityEngine.Random, since only Unity namespaces are imported. The int
        // overload of Range excludes the upper bound, so q runs from 0 to Length - 1: with four
        // colors it is 0, 1, 2 or 3. With an empty array, Range(0, 0) returns 0, and the next
        // line's qsColor[0] throws IndexOutOfRangeException.
        int q = Random.Range(0, qsColor.Length);
        // GetComponent<Image>() runs on every call and returns null if the object has no Image,
        // and then the color assignment throws NullReferenceException. If the Animator animates
        // this Image's color, its curves can overwrite the value set here the next time the
        // Animator evaluates.
        anim2.gameObject.GetComponent<Image>().color = qsColor[q];
    }
}
