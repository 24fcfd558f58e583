/*
 * Sets the on-screen level markers from the value in main.nivelMaxPartida3, read once at the
 * switch. Each level index owns one entry in each of three arrays, banderas_si, banderas_no and
 * banderas_pelea, and the method writes each entry's enabled flag. It does not activate or
 * deactivate GameObjects. Indices below the current level get only their banderas_si entry shown.
 * The current level gets its banderas_si and banderas_no entries hidden. For values 1 to 20 the
 * method then queues muestroBanderaPelea by name after a delay. It returns nothing and changes no
 * other state of the class.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class ScriptMapa : MonoBehaviour {

	/// <summary>
	/// For a highest-level value n from 1 to 20, this marks the levels at indices 0 to n-2 as won
	/// and clears the markers at index n-1, which is the current level. It then schedules
	/// muestroBanderaPelea to run 2.3 seconds later. A value of 21 marks indices 0 to 19 as won and
	/// schedules nothing. Every other value, including 0, negatives and anything above 21, matches
	/// no case, so no marker changes and the guide is not scheduled. Entries above index n-1 are
	/// never written, so they keep whatever state the scene or earlier code gave them.
	/// </summary>
	private void segun_slot3()
	{
		
		// The field is read once, here. A change to main.nivelMaxPartida3 after this line, even
		// one made before the delayed call fires, does not alter the markers this call set. The
		// switch has no default, so a value outside 1 to 21 never indexes any of the three arrays.
		switch (main.nivelMaxPartida3)
		{
		// With a value of 1 there are no earlier levels to mark, so only index 0, the current
		// level, is written, and both its si and no markers are hidden. banderas_pelea is not read
		// at all for this value. No case writes banderas_pelea at the current index, so its state
		// from before this call carries through.
		case 1:
			banderas_si[0].enabled = false;
			banderas_no[0].enabled = false;

			// Invoke finds the method by its string name when it runs, so renaming muestroBanderaPelea
			// gives no compile error and the delayed call no longer finds it. The 2.3 second delay
			// counts in scaled game time. Each call to this method queues another invocation, so
			// running it twice shows the guide twice unless the pending call is cancelled by the
			// same name.
			Invoke ("muestroBanderaPelea", 2.3f);

		// C# does not let one case fall into the next, so every section ends in break. A new case
		// needs its own break.
		break;

		// From 2 upward each case follows one pattern. Every index below n-1 gets three writes
		// that show si and hide no and pelea. Then the current index gets si and no hidden. For 2,
		// index 0 is marked won and index 1 is current, so banderas_si and banderas_no need at
		// least two entries and banderas_pelea at least one. A shorter array throws
		// IndexOutOfRangeException at the first write past its end, and the writes made before it
		// stay applied.
		case 2:
			// Index 0 is rewritten as won on every call with a value of 2 or more. A si marker
			// hidden by an earlier call with 1 is shown again here.
			banderas_si[0].enabled = true;
			banderas_no[0].enabled = false;
			banderas_pelea[0].enabled = false;
			banderas_si[1].enabled = false;
			banderas_no[1].enabled = false;

			// The delay counts from this call, which comes after every flag write above has been
			// made.
			Invoke ("muestroBanderaPelea", 2.3f);

		break;

		// For 3, indices 0 and 1 are marked won with six writes and index 2 becomes current with
		// two, eight writes in all. The count grows by three per level, so case n makes 3(n-1)+2
		// writes; for example, 20 makes 59.
		case 3:
			banderas_si[0].enabled = true;
			banderas_no[0].enabled = false;
			banderas_pelea[0].enabled = false;
			banderas_si[1].enabled = true;
			banderas_no[1].enabled = false;
			banderas_pelea[1].enabled = false;
			// Index 2 loses both its si and no markers here, while banderas_pelea[2] keeps its
			// earlier state. If that entry was already enabled, it shows at once, before the
			// delayed call.
			banderas_si[2].enabled = false;
			banderas_no[2].enabled = false;

			Invoke ("muestroBanderaPelea", 2.3f);

		break;

		// Tracing a value of 4: indices 0, 1 and 2 end with si on and no and pelea off. Index 3
		// ends with si and no off and pelea as it was. Indices 4 upward are not touched, and
		// muestroBanderaPelea runs 2.3 seconds later. Lowering the value on a later call, say from
		// 6 to 4, leaves index 4 showing its si marker from the call with 6.
		case 4:
			banderas_si[0].enabled = true;
			banderas_no[0].enabled = false;
			banderas_pelea[0].enabled = false;
			banderas_si[1].enabled = true;
			banderas_no[1].enabled = false;
			banderas_pelea[1].enabled = false;
			banderas_si[2].enabled = true;
			banderas_no[2].enabled = false;
			banderas_pelea[2].enabled = false;
			banderas_si[3].enabled = false;
			banderas_no[3].enabled = false;

			Invoke ("muestroBanderaPelea", 2.3f);

		break;

		// Each write sets enabled on one component, which turns only that component on or off. The
		// GameObject holding it stays active, so its children and other components are not changed
		// by this method.
		case 5:
			banderas_si[0].enabled = true;
			banderas_no[0].enabled = false;
			banderas_pelea[0].enabled = false;
			banderas_si[1].enabled = true;
			banderas_no[1].enabled = false;
			banderas_pelea[1].enabled = false;
			banderas_si[2].enabled = true;
			banderas_no[2].enabled = false;
			banderas_pelea[2].enabled = false;
			banderas_si[3].enabled = true;
			banderas_no[3].enabled = false;
			banderas_pelea[3].enabled = false;
			banderas_si[4].enabled = false;
			banderas_no[4].enabled = false;

			Invoke ("muestroBanderaPelea", 2.3f);

		break;

		// All the writes of a case happen inside one call on the main thread, before the next
		// frame is drawn. The order of writes inside a case therefore has no visible effect; only
		// the final state of each entry matters.
		case 6:
			banderas_si[0].enabled = true;
			banderas_no[0].enabled = false;
			banderas_pelea[0].enabled = false;
			banderas_si[1].enabled = true;
			banderas_no[1].enabled = false;
			banderas_pelea[1].enabled = false;
			banderas_si[2].enabled = true;
			banderas_no[2].enabled = false;
			banderas_pelea[2].enabled = false;
			banderas_si[3].enabled = true;
			banderas_no[3].enabled = false;
			banderas_pelea[3].enabled = false;
			banderas_si[4].enabled = true;
			banderas_no[4].enabled = false;
			banderas_pelea[4].enabled = false;
			banderas_si[5].enabled = false;
			banderas_no[5].enabled = false;

			Invoke ("muestroBanderaPelea", 2.3f);

			break;

		// For 7, indices 0 to 5 are won and index 6 is current. This needs at least seven entries
		// in banderas_si and banderas_no and six in banderas_pelea.
		case 7:
			banderas_si[0].enabled = true;
			banderas_no[0].enabled = false;
			banderas_pelea[0].enabled = false;
			banderas_si[1].enabled = true;
			banderas_no[1].enabled = false;
			banderas_pelea[1].enabled = false;
			banderas_si[2].enabled = true;
			banderas_no[2].enabled = false;
			banderas_pelea[2].enabled = false;
			banderas_si[3].enabled = true;
			banderas_no[3].enabled = false;
			banderas_pelea[3].enabled = false;
			banderas_si[4].enabled = true;
			banderas_no[4].enabled = false;
			banderas_pelea[4].enabled = false;
			banderas_si[5].enabled = true;
			banderas_no[5].enabled = false;
			banderas_pelea[5].enabled = false;
			banderas_si[6].enabled = false;
			banderas_no[6].enabled = false;

			Invoke ("muestroBanderaPelea", 2.3f);

			break;

		// A null or missing entry in the range a case writes throws when its enabled flag is set,
		// which stops the case part way. Markers already written keep their new state, and the
		// Invoke at the end of the case is never reached.
		case 8:
			banderas_si[0].enabled = true;
			banderas_no[0].enabled = false;
			banderas_pelea[0].enabled = false;
			banderas_si[1].enabled = true;
			banderas_no[1].enabled = false;
			banderas_pelea[1].enabled = false;
			banderas_si[2].enabled = true;
			banderas_no[2].enabled = false;
			banderas_pelea[2].enabled = false;
			banderas_si[3].enabled = true;
			banderas_no[3].enabled = false;
			banderas_pelea[3].enabled = false;
			banderas_si[4].enabled = true;
			banderas_no[4].enabled = false;
			banderas_pelea[4].enabled = false;
			banderas_si[5].enabled = true;
			banderas_no[5].enabled = false;
			banderas_pelea[5].enabled = false;
			banderas_si[6].enabled = true;
			banderas_no[6].enabled = false;
			banderas_pelea[6].enabled = false;
			banderas_si[7].enabled = false;
			banderas_no[7].enabled = false;

			Invoke ("muestroBanderaPelea", 2.3f);

			break;

		// For 9, eight indices are marked won in 24 writes, and index 8 is current.
		case 9:
			banderas_si[0].enabled = true;
			banderas_no[0].enabled = false;
			banderas_pelea[0].enabled = false;
			banderas_si[1].enabled = true;
			banderas_no[1].enabled = false;
			banderas_pelea[1].enabled = false;
			banderas_si[2].enabled = true;
			banderas_no[2].enabled = false;
			banderas_pelea[2].enabled = false;
			banderas_si[3].enabled = true;
			banderas_no[3].enabled = false;
			banderas_pelea[3].enabled = false;
			banderas_si[4].enabled = true;
			banderas_no[4].enabled = false;
			banderas_pelea[4].enabled = false;
			banderas_si[5].enabled = true;
			banderas_no[5].enabled = false;
			banderas_pelea[5].enabled = false;
			banderas_si[6].enabled = true;
			banderas_no[6].enabled = false;
			banderas_pelea[6].enabled = false;
			banderas_si[7].enabled = true;
			banderas_no[7].enabled = false;
			banderas_pelea[7].enabled = false;
			banderas_si[8].enabled = false;
			banderas_no[8].enabled = false;

			Invoke ("muestroBanderaPelea", 2.3f);

			break;

		// For 10, banderas_pelea is written up to index 8 while banderas_si and banderas_no are
		// written up to index 9. For every value from 1 to 20, banderas_pelea is needed one entry
		// shorter than the other two arrays.
		case 10:
			banderas_si[0].enabled = true;
			banderas_no[0].enabled = false;
			banderas_pelea[0].enabled = false;
			banderas_si[1].enabled = true;
			banderas_no[1].enabled = false;
			banderas_pelea[1].enabled = false;
			banderas_si[2].enabled = true;
			banderas_no[2].enabled = false;
			banderas_pelea[2].enabled = false;
			banderas_si[3].enabled = true;
			banderas_no[3].enabled = false;
			banderas_pelea[3].enabled = false;
			banderas_si[4].enabled = true;
			banderas_no[4].enabled = false;
			banderas_pelea[4].enabled = false;
			banderas_si[5].enabled = true;
			banderas_no[5].enabled = false;
			banderas_pelea[5].enabled = false;
			banderas_si[6].enabled = true;
			banderas_no[6].enabled = false;
			banderas_pelea[6].enabled = false;
			banderas_si[7].enabled = true;
			banderas_no[7].enabled = false;
			banderas_pelea[7].enabled = false;
			banderas_si[8].enabled = true;
			banderas_no[8].enabled = false;
			banderas_pelea[8].enabled = false;
			banderas_si[9].enabled = false;
			banderas_no[9].enabled = false;

			Invoke ("muestroBanderaPelea", 2.3f);

			break;

		// For 11 the writes stop at index 10, so entries 11 to 19 of all three arrays keep
		// whatever state they had before this call.
		case 11:
			banderas_si[0].enabled = true;
			banderas_no[0].enabled = false;
			banderas_pelea[0].enabled = false;
			banderas_si[1].enabled = true;
			banderas_no[1].enabled = false;
			banderas_pelea[1].enabled = false;
			banderas_si[2].enabled = true;
			banderas_no[2].enabled = false;
			banderas_pelea[2].enabled = false;
			banderas_si[3].enabled = true;
			banderas_no[3].enabled = false;
			banderas_pelea[3].enabled = false;
			banderas_si[4].enabled = true;
			banderas_no[4].enabled = false;
			banderas_pelea[4].enabled = false;
			banderas_si[5].enabled = true;
			banderas_no[5].enabled = false;
			banderas_pelea[5].enabled = false;
			banderas_si[6].enabled = true;
			banderas_no[6].enabled = false;
			banderas_pelea[6].enabled = false;
			banderas_si[7].enabled = true;
			banderas_no[7].enabled = false;
			banderas_pelea[7].enabled = false;
			banderas_si[8].enabled = true;
			banderas_no[8].enabled = false;
			banderas_pelea[8].enabled = false;
			banderas_si[9].enabled = true;
			banderas_no[9].enabled = false;
			banderas_pelea[9].enabled = false;
			banderas_si[10].enabled = false;
			banderas_no[10].enabled = false;

			Invoke ("muestroBanderaPelea", 2.3f);

			break;

		// For 12, eleven indices are won in 33 writes and index 11 is current. The call to
		// muestroBanderaPelea is queued last, so its delay starts only once every flag for this
		// value has been set.
		case 12:
			banderas_si[0].enabled = true;
			banderas_no[0].enabled = false;
			banderas_pelea[0].enabled = false;
			banderas_si[1].enabled = true;
			banderas_no[1].enabled = false;
			banderas_pelea[1].enabled = false;
			banderas_si[2].enabled = true;
			banderas_no[2].enabled = false;
			banderas_pelea[2].enabled = false;
			banderas_si[3].enabled = true;
			banderas_no[3].enabled = false;
			banderas_pelea[3].enabled = false;
			banderas_si[4].enabled = true;
			banderas_no[4].enabled = false;
			banderas_pelea[4].enabled = false;
			banderas_si[5].enabled = true;
			banderas_no[5].enabled = false;
			banderas_pelea[5].enabled = false;
			banderas_si[6].enabled = true;
			banderas_no[6].enabled = false;
			banderas_pelea[6].enabled = false;
			banderas_si[7].enabled = true;
			banderas_no[7].enabled = false;
			banderas_pelea[7].enabled = false;
			banderas_si[8].enabled = true;
			banderas_no[8].enabled = false;
			banderas_pelea[8].enabled = false;
			banderas_si[9].enabled = true;
			banderas_no[9].enabled = false;
			banderas_pelea[9].enabled = false;
			banderas_si[10].enabled = true;
			banderas_no[10].enabled = false;
			banderas_pelea[10].enabled = false;
			banderas_si[11].enabled = false;
			banderas_no[11].enabled = false;

			Invoke ("muestroBanderaPelea", 2.3f);

			break;

		// Every index below the current one gets the same three writes. Case 13 is therefore case
		// 12 with index 11 turned from current to won (si on, pelea off) and index 12 added as the
		// new current index.
		case 13:
			banderas_si[0].enabled = true;
			banderas_no[0].enabled = false;
			banderas_pelea[0].enabled = false;
			banderas_si[1].enabled = true;
			banderas_no[1].enabled = false;
			banderas_pelea[1].enabled = false;
			banderas_si[2].enabled = true;
			banderas_no[2].enabled = false;
			banderas_pelea[2].enabled = false;
			banderas_si[3].enabled = true;
			banderas_no[3].enabled = false;
			banderas_pelea[3].enabled = false;
			banderas_si[4].enabled = true;
			banderas_no[4].enabled = false;
			banderas_pelea[4].enabled = false;
			banderas_si[5].enabled = true;
			banderas_no[5].enabled = false;
			banderas_pelea[5].enabled = false;
			banderas_si[6].enabled = true;
			banderas_no[6].enabled = false;
			banderas_pelea[6].enabled = false;
			banderas_si[7].enabled = true;
			banderas_no[7].enabled = false;
			banderas_pelea[7].enabled = false;
			banderas_si[8].enabled = true;
			banderas_no[8].enabled = false;
			banderas_pelea[8].enabled = false;
			banderas_si[9].enabled = true;
			banderas_no[9].enabled = false;
			banderas_pelea[9].enabled = false;
			banderas_si[10].enabled = true;
			banderas_no[10].enabled = false;
			banderas_pelea[10].enabled = false;
			banderas_si[11].enabled = true;
			banderas_no[11].enabled = false;
			banderas_pelea[11].enabled = false;
			banderas_si[12].enabled = false;
			banderas_no[12].enabled = false;

			Invoke ("muestroBanderaPelea", 2.3f);

			break;

		// For 14, index 13 is current. banderas_si and banderas_no must hold at least 14 entries
		// and banderas_pelea at least 13, or the first write past the end throws and the guide is
		// not queued.
		case 14:
			banderas_si[0].enabled = true;
			banderas_no[0].enabled = false;
			banderas_pelea[0].enabled = false;
			banderas_si[1].enabled = true;
			banderas_no[1].enabled = false;
			banderas_pelea[1].enabled = false;
			banderas_si[2].enabled = true;
			banderas_no[2].enabled = false;
			banderas_pelea[2].enabled = false;
			banderas_si[3].enabled = true;
			banderas_no[3].enabled = false;
			banderas_pelea[3].enabled = false;
			banderas_si[4].enabled = true;
			banderas_no[4].enabled = false;
			banderas_pelea[4].enabled = false;
			banderas_si[5].enabled = true;
			banderas_no[5].enabled = false;
			banderas_pelea[5].enabled = false;
			banderas_si[6].enabled = true;
			banderas_no[6].enabled = false;
			banderas_pelea[6].enabled = false;
			banderas_si[7].enabled = true;
			banderas_no[7].enabled = false;
			banderas_pelea[7].enabled = false;
			banderas_si[8].enabled = true;
			banderas_no[8].enabled = false;
			banderas_pelea[8].enabled = false;
			banderas_si[9].enabled = true;
			banderas_no[9].enabled = false;
			banderas_pelea[9].enabled = false;
			banderas_si[10].enabled = true;
			banderas_no[10].enabled = false;
			banderas_pelea[10].enabled = false;
			banderas_si[11].enabled = true;
			banderas_no[11].enabled = false;
			banderas_pelea[11].enabled = false;
			banderas_si[12].enabled = true;
			banderas_no[12].enabled = false;
			banderas_pelea[12].enabled = false;
			banderas_si[13].enabled = false;
			banderas_no[13].enabled = false;

			Invoke ("muestroBanderaPelea", 2.3f);

			break;

		// For 15, fourteen won indices take 42 writes, plus 2 for current index 14, 44 in all,
		// matching 3(n-1)+2.
		case 15:
			banderas_si[0].enabled = true;
			banderas_no[0].enabled = false;
			banderas_pelea[0].enabled = false;
			banderas_si[1].enabled = true;
			banderas_no[1].enabled = false;
			banderas_pelea[1].enabled = false;
			banderas_si[2].enabled = true;
			banderas_no[2].enabled = false;
			banderas_pelea[2].enabled = false;
			banderas_si[3].enabled = true;
			banderas_no[3].enabled = false;
			banderas_pelea[3].enabled = false;
			banderas_si[4].enabled = true;
			banderas_no[4].enabled = false;
			banderas_pelea[4].enabled = false;
			banderas_si[5].enabled = true;
			banderas_no[5].enabled = false;
			banderas_pelea[5].enabled = false;
			banderas_si[6].enabled = true;
			banderas_no[6].enabled = false;
			banderas_pelea[6].enabled = false;
			banderas_si[7].enabled = true;
			banderas_no[7].enabled = false;
			banderas_pelea[7].enabled = false;
			banderas_si[8].enabled = true;
			banderas_no[8].enabled = false;
			banderas_pelea[8].enabled = false;
			banderas_si[9].enabled = true;
			banderas_no[9].enabled = false;
			banderas_pelea[9].enabled = false;
			banderas_si[10].enabled = true;
			banderas_no[10].enabled = false;
			banderas_pelea[10].enabled = false;
			banderas_si[11].enabled = true;
			banderas_no[11].enabled = false;
			banderas_pelea[11].enabled = false;
			banderas_si[12].enabled = true;
			banderas_no[12].enabled = false;
			banderas_pelea[12].enabled = false;
			banderas_si[13].enabled = true;
			banderas_no[13].enabled = false;
			banderas_pelea[13].enabled = false;
			banderas_si[14].enabled = false;
			banderas_no[14].enabled = false;

			Invoke ("muestroBanderaPelea", 2.3f);

			break;

		// Calling with 16 after an earlier call with 15 turns index 14 from current to won. Its si
		// goes from off to on, and its pelea is switched off, which hides banderas_pelea[14] if it
		// was showing.
		case 16:
			banderas_si[0].enabled = true;
			banderas_no[0].enabled = false;
			banderas_pelea[0].enabled = false;
			banderas_si[1].enabled = true;
			banderas_no[1].enabled = false;
			banderas_pelea[1].enabled = false;
			banderas_si[2].enabled = true;
			banderas_no[2].enabled = false;
			banderas_pelea[2].enabled = false;
			banderas_si[3].enabled = true;
			banderas_no[3].enabled = false;
			banderas_pelea[3].enabled = false;
			banderas_si[4].enabled = true;
			banderas_no[4].enabled = false;
			banderas_pelea[4].enabled = false;
			banderas_si[5].enabled = true;
			banderas_no[5].enabled = false;
			banderas_pelea[5].enabled = false;
			banderas_si[6].enabled = true;
			banderas_no[6].enabled = false;
			banderas_pelea[6].enabled = false;
			banderas_si[7].enabled = true;
			banderas_no[7].enabled = false;
			banderas_pelea[7].enabled = false;
			banderas_si[8].enabled = true;
			banderas_no[8].enabled = false;
			banderas_pelea[8].enabled = false;
			banderas_si[9].enabled = true;
			banderas_no[9].enabled = false;
			banderas_pelea[9].enabled = false;
			banderas_si[10].enabled = true;
			banderas_no[10].enabled = false;
			banderas_pelea[10].enabled = false;
			banderas_si[11].enabled = true;
			banderas_no[11].enabled = false;
			banderas_pelea[11].enabled = false;
			banderas_si[12].enabled = true;
			banderas_no[12].enabled = false;
			banderas_pelea[12].enabled = false;
			banderas_si[13].enabled = true;
			banderas_no[13].enabled = false;
			banderas_pelea[13].enabled = false;
			banderas_si[14].enabled = true;
			banderas_no[14].enabled = false;
			banderas_pelea[14].enabled = false;
			banderas_si[15].enabled = false;
			banderas_no[15].enabled = false;

			Invoke ("muestroBanderaPelea", 2.3f);

			break;

		// For 17, index 16 is current. banderas_pelea[16] is not written, so it keeps whatever
		// state it had.
		case 17:
			banderas_si[0].enabled = true;
			banderas_no[0].enabled = false;
			banderas_pelea[0].enabled = false;
			banderas_si[1].enabled = true;
			banderas_no[1].enabled = false;
			banderas_pelea[1].enabled = false;
			banderas_si[2].enabled = true;
			banderas_no[2].enabled = false;
			banderas_pelea[2].enabled = false;
			banderas_si[3].enabled = true;
			banderas_no[3].enabled = false;
			banderas_pelea[3].enabled = false;
			banderas_si[4].enabled = true;
			banderas_no[4].enabled = false;
			banderas_pelea[4].enabled = false;
			banderas_si[5].enabled = true;
			banderas_no[5].enabled = false;
			banderas_pelea[5].enabled = false;
			banderas_si[6].enabled = true;
			banderas_no[6].enabled = false;
			banderas_pelea[6].enabled = false;
			banderas_si[7].enabled = true;
			banderas_no[7].enabled = false;
			banderas_pelea[7].enabled = false;
			banderas_si[8].enabled = true;
			banderas_no[8].enabled = false;
			banderas_pelea[8].enabled = false;
			banderas_si[9].enabled = true;
			banderas_no[9].enabled = false;
			banderas_pelea[9].enabled = false;
			banderas_si[10].enabled = true;
			banderas_no[10].enabled = false;
			banderas_pelea[10].enabled = false;
			banderas_si[11].enabled = true;
			banderas_no[11].enabled = false;
			banderas_pelea[11].enabled = false;
			banderas_si[12].enabled = true;
			banderas_no[12].enabled = false;
			banderas_pelea[12].enabled = false;
			banderas_si[13].enabled = true;
			banderas_no[13].enabled = false;
			banderas_pelea[13].enabled = false;
			banderas_si[14].enabled = true;
			banderas_no[14].enabled = false;
			banderas_pelea[14].enabled = false;
			banderas_si[15].enabled = true;
			banderas_no[15].enabled = false;
			banderas_pelea[15].enabled = false;
			banderas_si[16].enabled = false;
			banderas_no[16].enabled = false;

			Invoke ("muestroBanderaPelea", 2.3f);

			break;

		// For 18, seventeen indices are won and index 17 is current. This needs arrays of at least
		// 18, 18 and 17 entries.
		case 18:
			banderas_si[0].enabled = true;
			banderas_no[0].enabled = false;
			banderas_pelea[0].enabled = false;
			banderas_si[1].enabled = true;
			banderas_no[1].enabled = false;
			banderas_pelea[1].enabled = false;
			banderas_si[2].enabled = true;
			banderas_no[2].enabled = false;
			banderas_pelea[2].enabled = false;
			banderas_si[3].enabled = true;
			banderas_no[3].enabled = false;
			banderas_pelea[3].enabled = false;
			banderas_si[4].enabled = true;
			banderas_no[4].enabled = false;
			banderas_pelea[4].enabled = false;
			banderas_si[5].enabled = true;
			banderas_no[5].enabled = false;
			banderas_pelea[5].enabled = false;
			banderas_si[6].enabled = true;
			banderas_no[6].enabled = false;
			banderas_pelea[6].enabled = false;
			banderas_si[7].enabled = true;
			banderas_no[7].enabled = false;
			banderas_pelea[7].enabled = false;
			banderas_si[8].enabled = true;
			banderas_no[8].enabled = false;
			banderas_pelea[8].enabled = false;
			banderas_si[9].enabled = true;
			banderas_no[9].enabled = false;
			banderas_pelea[9].enabled = false;
			banderas_si[10].enabled = true;
			banderas_no[10].enabled = false;
			banderas_pelea[10].enabled = false;
			banderas_si[11].enabled = true;
			banderas_no[11].enabled = false;
			banderas_pelea[11].enabled = false;
			banderas_si[12].enabled = true;
			banderas_no[12].enabled = false;
			banderas_pelea[12].enabled = false;
			banderas_si[13].enabled = true;
			banderas_no[13].enabled = false;
			banderas_pelea[13].enabled = false;
			banderas_si[14].enabled = true;
			banderas_no[14].enabled = false;
			banderas_pelea[14].enabled = false;
			banderas_si[15].enabled = true;
			banderas_no[15].enabled = false;
			banderas_pelea[15].enabled = false;
			banderas_si[16].enabled = true;
			banderas_no[16].enabled = false;
			banderas_pelea[16].enabled = false;
			banderas_si[17].enabled = false;
			banderas_no[17].enabled = false;

			Invoke ("muestroBanderaPelea", 2.3f);

			break;

		// For 19, index 18 is the current level, and entry 19 in each array is left as it was.
		case 19:
			banderas_si[0].enabled = true;
			banderas_no[0].enabled = false;
			banderas_pelea[0].enabled = false;
			banderas_si[1].enabled = true;
			banderas_no[1].enabled = false;
			banderas_pelea[1].enabled = false;
			banderas_si[2].enabled = true;
			banderas_no[2].enabled = false;
			banderas_pelea[2].enabled = false;
			banderas_si[3].enabled = true;
			banderas_no[3].enabled = false;
			banderas_pelea[3].enabled = false;
			banderas_si[4].enabled = true;
			banderas_no[4].enabled = false;
			banderas_pelea[4].enabled = false;
			banderas_si[5].enabled = true;
			banderas_no[5].enabled = false;
			banderas_pelea[5].enabled = false;
			banderas_si[6].enabled = true;
			banderas_no[6].enabled = false;
			banderas_pelea[6].enabled = false;
			banderas_si[7].enabled = true;
			banderas_no[7].enabled = false;
			banderas_pelea[7].enabled = false;
			banderas_si[8].enabled = true;
			banderas_no[8].enabled = false;
			banderas_pelea[8].enabled = false;
			banderas_si[9].enabled = true;
			banderas_no[9].enabled = false;
			banderas_pelea[9].enabled = false;
			banderas_si[10].enabled = true;
			banderas_no[10].enabled = false;
			banderas_pelea[10].enabled = false;
			banderas_si[11].enabled = true;
			banderas_no[11].enabled = false;
			banderas_pelea[11].enabled = false;
			banderas_si[12].enabled = true;
			banderas_no[12].enabled = false;
			banderas_pelea[12].enabled = false;
			banderas_si[13].enabled = true;
			banderas_no[13].enabled = false;
			banderas_pelea[13].enabled = false;
			banderas_si[14].enabled = true;
			banderas_no[14].enabled = false;
			banderas_pelea[14].enabled = false;
			banderas_si[15].enabled = true;
			banderas_no[15].enabled = false;
			banderas_pelea[15].enabled = false;
			banderas_si[16].enabled = true;
			banderas_no[16].enabled = false;
			banderas_pelea[16].enabled = false;
			banderas_si[17].enabled = true;
			banderas_no[17].enabled = false;
			banderas_pelea[17].enabled = false;
			banderas_si[18].enabled = false;
			banderas_no[18].enabled = false;

			Invoke ("muestroBanderaPelea", 2.3f);

			break;

		// 20 is the highest value that still has a current index. It marks indices 0 to 18 won,
		// hides si and no at index 19 and queues the guide. banderas_si and banderas_no reach
		// index 19 here, and banderas_pelea stops at 18.
		case 20:
			banderas_si[0].enabled = true;
			banderas_no[0].enabled = false;
			banderas_pelea[0].enabled = false;
			banderas_si[1].enabled = true;
			banderas_no[1].enabled = false;
			banderas_pelea[1].enabled = false;
			banderas_si[2].enabled = true;
			banderas_no[2].enabled = false;
			banderas_pelea[2].enabled = false;
			banderas_si[3].enabled = true;
			banderas_no[3].enabled = false;
			banderas_pelea[3].enabled = false;
			banderas_si[4].enabled = true;
			banderas_no[4].enabled = false;
			banderas_pelea[4].enabled = false;
			banderas_si[5].enabled = true;
			banderas_no[5].enabled = false;
			banderas_pelea[5].enabled = false;
			banderas_si[6].enabled = true;
			banderas_no[6].enabled = false;
			banderas_pelea[6].enabled = false;
			banderas_si[7].enabled = true;
			banderas_no[7].enabled = false;
			banderas_pelea[7].enabled = false;
			banderas_si[8].enabled = true;
			banderas_no[8].enabled = false;
			banderas_pelea[8].enabled = false;
			banderas_si[9].enabled = true;
			banderas_no[9].enabled = false;
			banderas_pelea[9].enabled = false;
			banderas_si[10].enabled = true;
			banderas_no[10].enabled = false;
			banderas_pelea[10].enabled = false;
			banderas_si[11].enabled = true;
			banderas_no[11].enabled = false;
			banderas_pelea[11].enabled = false;
			banderas_si[12].enabled = true;
			banderas_no[12].enabled = false;
			banderas_pelea[12].enabled = false;
			banderas_si[13].enabled = true;
			banderas_no[13].enabled = false;
			banderas_pelea[13].enabled = false;
			banderas_si[14].enabled = true;
			banderas_no[14].enabled = false;
			banderas_pelea[14].enabled = false;
			banderas_si[15].enabled = true;
			banderas_no[15].enabled = false;
			banderas_pelea[15].enabled = false;
			banderas_si[16].enabled = true;
			banderas_no[16].enabled = false;
			banderas_pelea[16].enabled = false;
			banderas_si[17].enabled = true;
			banderas_no[17].enabled = false;
			banderas_pelea[17].enabled = false;
			banderas_si[18].enabled = true;
			banderas_no[18].enabled = false;
			banderas_pelea[18].enabled = false;
			// Index 19 is the last entry this method writes. With a value of 20, it ends with both
			// its si and no markers hidden.
			banderas_si[19].enabled = false;
			banderas_no[19].enabled = false;

			Invoke ("muestroBanderaPelea", 2.3f);

			break;

		// Unlike 1 to 20, a value of 21 leaves no index as current. All 20 indices from 0 to 19
		// get the won pattern, including banderas_pelea[19], so each of the three arrays needs at
		// least 20 entries. No delayed call is queued, and index 20 is not written even if an
		// array is longer.
		case 21:
			banderas_si[0].enabled = true;
			banderas_no[0].enabled = false;
			banderas_pelea[0].enabled = false;
			banderas_si[1].enabled = true;
			banderas_no[1].enabled = false;
			banderas_pelea[1].enabled = false;
			banderas_si[2].enabled = true;
			banderas_no[2].enabled = false;
			banderas_pelea[2].enabled = false;
			banderas_si[3].enabled = true;
			banderas_no[3].enabled = false;
			banderas_pelea[3].enabled = false;
			banderas_si[4].enabled = true;
			banderas_no[4].enabled = false;
			banderas_pelea[4].enabled = false;
			banderas_si[5].enabled = true;
			banderas_no[5].enabled = false;
			banderas_pelea[5].enabled = false;
			banderas_si[6].enabled = true;
			banderas_no[6].enabled = false;
			banderas_pelea[6].enabled = false;
			banderas_si[7].enabled = true;
			banderas_no[7].enabled = false;
			banderas_pelea[7].enabled = false;
			banderas_si[8].enabled = true;
			banderas_no[8].enabled = false;
			banderas_pelea[8].enabled = false;
			banderas_si[9].enabled = true;
			banderas_no[9].enabled = false;
			banderas_pelea[9].enabled = false;
			banderas_si[10].enabled = true;
			banderas_no[10].enabled = false;
			banderas_pelea[10].enabled = false;
			banderas_si[11].enabled = true;
			banderas_no[11].enabled = false;
			banderas_pelea[11].enabled = false;
			banderas_si[12].enabled = true;
			banderas_no[12].enabled = false;
			banderas_pelea[12].enabled = false;
			banderas_si[13].enabled = true;
			banderas_no[13].enabled = false;
			banderas_pelea[13].enabled = false;
			banderas_si[14].enabled = true;
			banderas_no[14].enabled = false;
			banderas_pelea[14].enabled = false;
			banderas_si[15].enabled = true;
			banderas_no[15].enabled = false;
			banderas_pelea[15].enabled = false;
			banderas_si[16].enabled = true;
			banderas_no[16].enabled = false;
			banderas_pelea[16].enabled = false;
			banderas_si[17].enabled = true;
			banderas_no[17].enabled = false;
			banderas_pelea[17].enabled = false;
			banderas_si[18].enabled = true;
			banderas_no[18].enabled = false;
			banderas_pelea[18].enabled = false;
			// Only this case writes index 19 with the won pattern. In case 20 it is the current
			// index, with si and no hidden.
			banderas_si[19].enabled = true;
			banderas_no[19].enabled = false;
			banderas_pelea[19].enabled = false;

			// This path adds no muestroBanderaPelea call. Nothing here cancels a call already
			// queued by an earlier run of this method with a lower value, so that call is left
			// pending.
			break;
		}
	}
}
