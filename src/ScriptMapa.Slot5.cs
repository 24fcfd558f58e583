/*
 * Sets the enabled flags of three parallel arrays, banderas_si, banderas_no and banderas_pelea,
 * from one value, main.nivelMaxPartida5, which segun_slot5 reads once. For a value n from 1 to 20,
 * every index below n-1 gets si on with no and pelea off. Index n-1 gets si and no off, and its
 * pelea is left alone. Indices from n up are not touched, and muestroBanderaPelea is then queued
 * to run after a delay. For 21, indices 0 to 19 all get the first pattern and nothing is queued.
 * The method only writes flags, so any element it skips keeps the state it already had.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class ScriptMapa : MonoBehaviour {
	/// <summary>
	/// Takes no arguments and returns nothing. Its only inputs are main.nivelMaxPartida5 and the
	/// three arrays, and its only effects are the enabled writes and the Invoke. Because flags are
	/// only written and never reset, a lower value does not undo a higher one. For example, a call
	/// with 5 and then a call with 3 leaves index 3 with si on from the first call. It also leaves
	/// index 4 with si and no off. Running it twice with the same value leaves the flags exactly as
	/// the first call set them.
	/// </summary>
	void segun_slot5 ()
	{
		// Only 1 to 21 have a case. Zero, a negative value or anything above 21 matches nothing:
		// no flag changes and muestroBanderaPelea is never scheduled. The highest index used is 19, so
		// banderas_si, banderas_no and banderas_pelea each need at least twenty elements, or case
		// 21 throws IndexOutOfRangeException. Cases do not fall through, so every case must
		// restate all earlier flags itself.
		switch (main.nivelMaxPartida5)
		{
		// n = 1: no index counts as finished, so banderas_pelea is not written at all. Index 0 is
		// the only element touched, and its pelea keeps whatever state it already had.
		case 1:
			// Both si and no go off for the current index. Whether anything shows at index 0 then
			// depends only on banderas_pelea[0], which this case does not write.
			banderas_si[0].enabled = false;
			banderas_no[0].enabled = false;
			// Invoke looks up muestroBanderaPelea by name at run time, so the compiler does not catch a
			// rename. The 2.3 second delay runs in scaled game time. Calling segun_slot5 again
			// before it fires queues a second call.
			Invoke ("muestroBanderaPelea",2.3f);
			break;
		// n = 2: index 0 gets the finished pattern and index 1 becomes the current one. Indices 2
		// and up are untouched.
		case 2:
			banderas_si[0].enabled = true;
			banderas_no[0].enabled = false;
			// Turning pelea off is what separates a finished index from the current one, whose
			// pelea is never written in any case.
			banderas_pelea[0].enabled=false;
			
			// Index 1 gets the same two writes that case 1 gave index 0. The current index is
			// always the switch value minus one.
			banderas_si[1].enabled = false;
			banderas_no[1].enabled = false;
			// Each case queues its own Invoke after its writes. Since the call runs only after the
			// delay, muestroBanderaPelea sees every flag this case set, provided no exception
			// stopped the case before reaching this line.
			Invoke ("muestroBanderaPelea",2.3f);
			break;
		// n = 3: indices 0 and 1 are finished and index 2 is current. Compared with case 2, index
		// 1 changes from si off to si on and now also gets pelea off. Index 2 is newly written.
		case 3:
			banderas_si[0].enabled = true;
			banderas_no[0].enabled = false;
			banderas_pelea[0].enabled=false;
			banderas_si[1].enabled = true;
			banderas_no[1].enabled = false;
			banderas_pelea[1].enabled=false;
			
			// If banderas_si or banderas_no has fewer than three elements, this line throws. The
			// writes to indices 0 and 1 above stay applied, and no Invoke is queued for this call.
			banderas_si[2].enabled = false;
			banderas_no[2].enabled = false;
			Invoke ("muestroBanderaPelea",2.3f);
			break;
		// n = 4, for example: si is on and no and pelea are off for 0, 1 and 2. Index 3 loses both
		// si and no but keeps its pelea. Indices 4 and up stay as they were. Then muestroBanderaPelea is
		// scheduled.
		case 4:
			banderas_si[0].enabled = true;
			banderas_no[0].enabled = false;
			banderas_pelea[0].enabled=false;
			banderas_si[1].enabled = true;
			banderas_no[1].enabled = false;
			banderas_pelea[1].enabled=false;
			banderas_si[2].enabled = true;
			banderas_no[2].enabled = false;
			banderas_pelea[2].enabled=false;
			
			banderas_si[3].enabled = false;
			banderas_no[3].enabled = false;
			Invoke ("muestroBanderaPelea",2.3f);
			break;
		// n = 5: the case writes 4 × 3 + 2 = 14 flags. In general, case n writes 3(n-1) + 2 flags:
		// three for each finished index and two for the current one. Case 1 writes 0 + 2 = 2.
		case 5:
			banderas_si[0].enabled = true;
			banderas_no[0].enabled = false;
			banderas_pelea[0].enabled=false;
			banderas_si[1].enabled = true;
			banderas_no[1].enabled = false;
			banderas_pelea[1].enabled=false;
			banderas_si[2].enabled = true;
			banderas_no[2].enabled = false;
			banderas_pelea[2].enabled=false;
			// Each finished index gets exactly three writes. A triple missing from a case would
			// leave that index with whatever an earlier call or the rest of ScriptMapa set.
			banderas_si[3].enabled = true;
			banderas_no[3].enabled = false;
			banderas_pelea[3].enabled=false;
			
			banderas_si[4].enabled = false;
			banderas_no[4].enabled = false;
			Invoke ("muestroBanderaPelea",2.3f);
			break;
		// n = 6: indices 0 to 4 are finished and index 5 is current. Index 5 must exist in
		// banderas_si and banderas_no, but banderas_pelea only needs indices up to 4 for this
		// value.
		case 6:
			banderas_si[0].enabled = true;
			banderas_no[0].enabled = false;
			banderas_pelea[0].enabled=false;
			banderas_si[1].enabled = true;
			banderas_no[1].enabled = false;
			banderas_pelea[1].enabled=false;
			banderas_si[2].enabled = true;
			banderas_no[2].enabled = false;
			banderas_pelea[2].enabled=false;
			banderas_si[3].enabled = true;
			banderas_no[3].enabled = false;
			banderas_pelea[3].enabled=false;
			banderas_si[4].enabled = true;
			banderas_no[4].enabled = false;
			banderas_pelea[4].enabled=false;
			
			banderas_si[5].enabled = false;
			banderas_no[5].enabled = false;
			Invoke ("muestroBanderaPelea",2.3f);
			break;
		// n = 7: indices 0 to 5 are finished and index 6 is current. This case writes 6 × 3 + 2 =
		// 20 flags before queuing the call.
		case 7:
			banderas_si[0].enabled = true;
			banderas_no[0].enabled = false;
			banderas_pelea[0].enabled=false;
			banderas_si[1].enabled = true;
			banderas_no[1].enabled = false;
			banderas_pelea[1].enabled=false;
			banderas_si[2].enabled = true;
			banderas_no[2].enabled = false;
			banderas_pelea[2].enabled=false;
			banderas_si[3].enabled = true;
			banderas_no[3].enabled = false;
			banderas_pelea[3].enabled=false;
			banderas_si[4].enabled = true;
			banderas_no[4].enabled = false;
			banderas_pelea[4].enabled=false;
			banderas_si[5].enabled = true;
			banderas_no[5].enabled = false;
			banderas_pelea[5].enabled=false;
			
			// The current index gets si off as well as no off. After a case runs, no index below n
			// has no enabled.
			banderas_si[6].enabled = false;
			banderas_no[6].enabled = false;
			Invoke ("muestroBanderaPelea",2.3f);
			break;
		// n = 8: indices 0 to 6 are finished and index 7 is current. Moving from value 7 to 8
		// changes index 6 from si off to si on with pelea off, and newly writes index 7.
		case 8:
			banderas_si[0].enabled = true;
			banderas_no[0].enabled = false;
			banderas_pelea[0].enabled=false;
			banderas_si[1].enabled = true;
			banderas_no[1].enabled = false;
			banderas_pelea[1].enabled=false;
			banderas_si[2].enabled = true;
			banderas_no[2].enabled = false;
			banderas_pelea[2].enabled=false;
			banderas_si[3].enabled = true;
			banderas_no[3].enabled = false;
			banderas_pelea[3].enabled=false;
			banderas_si[4].enabled = true;
			banderas_no[4].enabled = false;
			banderas_pelea[4].enabled=false;
			banderas_si[5].enabled = true;
			banderas_no[5].enabled = false;
			banderas_pelea[5].enabled=false;
			banderas_si[6].enabled = true;
			banderas_no[6].enabled = false;
			banderas_pelea[6].enabled=false;
			
			banderas_si[7].enabled = false;
			banderas_no[7].enabled = false;
			Invoke ("muestroBanderaPelea",2.3f);
			break;
		// n = 9: indices 0 to 7 are finished and index 8 is current. Any new case would follow the
		// same shape: triples for 0 to n-2, si and no off for n-1, then the Invoke.
		case 9:
			banderas_si[0].enabled = true;
			banderas_no[0].enabled = false;
			banderas_pelea[0].enabled=false;
			banderas_si[1].enabled = true;
			banderas_no[1].enabled = false;
			banderas_pelea[1].enabled=false;
			banderas_si[2].enabled = true;
			banderas_no[2].enabled = false;
			banderas_pelea[2].enabled=false;
			banderas_si[3].enabled = true;
			banderas_no[3].enabled = false;
			banderas_pelea[3].enabled=false;
			banderas_si[4].enabled = true;
			banderas_no[4].enabled = false;
			banderas_pelea[4].enabled=false;
			banderas_si[5].enabled = true;
			banderas_no[5].enabled = false;
			banderas_pelea[5].enabled=false;
			banderas_si[6].enabled = true;
			banderas_no[6].enabled = false;
			banderas_pelea[6].enabled=false;
			banderas_si[7].enabled = true;
			banderas_no[7].enabled = false;
			banderas_pelea[7].enabled=false;
			
			banderas_si[8].enabled = false;
			banderas_no[8].enabled = false;
			Invoke ("muestroBanderaPelea",2.3f);
			break;
		// n = 10: indices 0 to 8 are finished and index 9 is current. The case writes 9 × 3 + 2 =
		// 29 flags.
		case 10:
			banderas_si[0].enabled = true;
			banderas_no[0].enabled = false;
			banderas_pelea[0].enabled=false;
			banderas_si[1].enabled = true;
			banderas_no[1].enabled = false;
			banderas_pelea[1].enabled=false;
			banderas_si[2].enabled = true;
			banderas_no[2].enabled = false;
			banderas_pelea[2].enabled=false;
			banderas_si[3].enabled = true;
			banderas_no[3].enabled = false;
			banderas_pelea[3].enabled=false;
			banderas_si[4].enabled = true;
			banderas_no[4].enabled = false;
			banderas_pelea[4].enabled=false;
			banderas_si[5].enabled = true;
			banderas_no[5].enabled = false;
			banderas_pelea[5].enabled=false;
			banderas_si[6].enabled = true;
			banderas_no[6].enabled = false;
			banderas_pelea[6].enabled=false;
			banderas_si[7].enabled = true;
			banderas_no[7].enabled = false;
			banderas_pelea[7].enabled=false;
			banderas_si[8].enabled = true;
			banderas_no[8].enabled = false;
			banderas_pelea[8].enabled=false;
			
			// An element that is null or destroyed throws here. Every write above it still holds,
			// and the Invoke below is skipped.
			banderas_si[9].enabled = false;
			banderas_no[9].enabled = false;
			Invoke ("muestroBanderaPelea",2.3f);
			break;
		// n = 11: indices 0 to 9 are finished and index 10 is current. The switch value 11 never
		// indexes element 11, because the current element is one below the value.
		case 11:
			banderas_si[0].enabled = true;
			banderas_no[0].enabled = false;
			banderas_pelea[0].enabled=false;
			banderas_si[1].enabled = true;
			banderas_no[1].enabled = false;
			banderas_pelea[1].enabled=false;
			banderas_si[2].enabled = true;
			banderas_no[2].enabled = false;
			banderas_pelea[2].enabled=false;
			banderas_si[3].enabled = true;
			banderas_no[3].enabled = false;
			banderas_pelea[3].enabled=false;
			banderas_si[4].enabled = true;
			banderas_no[4].enabled = false;
			banderas_pelea[4].enabled=false;
			banderas_si[5].enabled = true;
			banderas_no[5].enabled = false;
			banderas_pelea[5].enabled=false;
			banderas_si[6].enabled = true;
			banderas_no[6].enabled = false;
			banderas_pelea[6].enabled=false;
			banderas_si[7].enabled = true;
			banderas_no[7].enabled = false;
			banderas_pelea[7].enabled=false;
			banderas_si[8].enabled = true;
			banderas_no[8].enabled = false;
			banderas_pelea[8].enabled=false;
			banderas_si[9].enabled = true;
			banderas_no[9].enabled = false;
			banderas_pelea[9].enabled=false;
			
			banderas_si[10].enabled = false;
			banderas_no[10].enabled = false;
			Invoke ("muestroBanderaPelea",2.3f);
			break;
		// n = 12: indices 0 to 10 are finished and index 11 is current. Going from 11 to 12, index
		// 10 changes from si and no off to si on, no off and pelea off.
		case 12:
			banderas_si[0].enabled = true;
			banderas_no[0].enabled = false;
			banderas_pelea[0].enabled=false;
			banderas_si[1].enabled = true;
			banderas_no[1].enabled = false;
			banderas_pelea[1].enabled=false;
			banderas_si[2].enabled = true;
			banderas_no[2].enabled = false;
			banderas_pelea[2].enabled=false;
			banderas_si[3].enabled = true;
			banderas_no[3].enabled = false;
			banderas_pelea[3].enabled=false;
			banderas_si[4].enabled = true;
			banderas_no[4].enabled = false;
			banderas_pelea[4].enabled=false;
			banderas_si[5].enabled = true;
			banderas_no[5].enabled = false;
			banderas_pelea[5].enabled=false;
			banderas_si[6].enabled = true;
			banderas_no[6].enabled = false;
			banderas_pelea[6].enabled=false;
			banderas_si[7].enabled = true;
			banderas_no[7].enabled = false;
			banderas_pelea[7].enabled=false;
			banderas_si[8].enabled = true;
			banderas_no[8].enabled = false;
			banderas_pelea[8].enabled=false;
			banderas_si[9].enabled = true;
			banderas_no[9].enabled = false;
			banderas_pelea[9].enabled=false;
			banderas_si[10].enabled = true;
			banderas_no[10].enabled = false;
			banderas_pelea[10].enabled=false;
			
			// Index 11 is written here only in banderas_si and banderas_no. Its pelea is first
			// written by case 13, which marks it finished.
			banderas_si[11].enabled = false;
			banderas_no[11].enabled = false;
			Invoke ("muestroBanderaPelea",2.3f);
			break;
		// n = 13: indices 0 to 11 are finished and index 12 is current. The case writes 12 × 3 + 2
		// = 38 flags.
		case 13:
			banderas_si[0].enabled = true;
			banderas_no[0].enabled = false;
			banderas_pelea[0].enabled=false;
			banderas_si[1].enabled = true;
			banderas_no[1].enabled = false;
			banderas_pelea[1].enabled=false;
			banderas_si[2].enabled = true;
			banderas_no[2].enabled = false;
			banderas_pelea[2].enabled=false;
			banderas_si[3].enabled = true;
			banderas_no[3].enabled = false;
			banderas_pelea[3].enabled=false;
			banderas_si[4].enabled = true;
			banderas_no[4].enabled = false;
			banderas_pelea[4].enabled=false;
			banderas_si[5].enabled = true;
			banderas_no[5].enabled = false;
			banderas_pelea[5].enabled=false;
			banderas_si[6].enabled = true;
			banderas_no[6].enabled = false;
			banderas_pelea[6].enabled=false;
			banderas_si[7].enabled = true;
			banderas_no[7].enabled = false;
			banderas_pelea[7].enabled=false;
			banderas_si[8].enabled = true;
			banderas_no[8].enabled = false;
			banderas_pelea[8].enabled=false;
			banderas_si[9].enabled = true;
			banderas_no[9].enabled = false;
			banderas_pelea[9].enabled=false;
			banderas_si[10].enabled = true;
			banderas_no[10].enabled = false;
			banderas_pelea[10].enabled=false;
			banderas_si[11].enabled = true;
			banderas_no[11].enabled = false;
			banderas_pelea[11].enabled=false;
			
			banderas_si[12].enabled = false;
			banderas_no[12].enabled = false;
			Invoke ("muestroBanderaPelea",2.3f);
			break;
		// n = 14: indices 0 to 12 are finished and index 13 is current. For this value,
		// banderas_si and banderas_no need at least 14 elements and banderas_pelea at least 13.
		case 14:
			banderas_si[0].enabled = true;
			banderas_no[0].enabled = false;
			banderas_pelea[0].enabled=false;
			banderas_si[1].enabled = true;
			banderas_no[1].enabled = false;
			banderas_pelea[1].enabled=false;
			banderas_si[2].enabled = true;
			banderas_no[2].enabled = false;
			banderas_pelea[2].enabled=false;
			banderas_si[3].enabled = true;
			banderas_no[3].enabled = false;
			banderas_pelea[3].enabled=false;
			banderas_si[4].enabled = true;
			banderas_no[4].enabled = false;
			banderas_pelea[4].enabled=false;
			banderas_si[5].enabled = true;
			banderas_no[5].enabled = false;
			banderas_pelea[5].enabled=false;
			banderas_si[6].enabled = true;
			banderas_no[6].enabled = false;
			banderas_pelea[6].enabled=false;
			banderas_si[7].enabled = true;
			banderas_no[7].enabled = false;
			banderas_pelea[7].enabled=false;
			banderas_si[8].enabled = true;
			banderas_no[8].enabled = false;
			banderas_pelea[8].enabled=false;
			banderas_si[9].enabled = true;
			banderas_no[9].enabled = false;
			banderas_pelea[9].enabled=false;
			banderas_si[10].enabled = true;
			banderas_no[10].enabled = false;
			banderas_pelea[10].enabled=false;
			banderas_si[11].enabled = true;
			banderas_no[11].enabled = false;
			banderas_pelea[11].enabled=false;
			banderas_si[12].enabled = true;
			banderas_no[12].enabled = false;
			banderas_pelea[12].enabled=false;
			
			banderas_si[13].enabled = false;
			banderas_no[13].enabled = false;
			Invoke ("muestroBanderaPelea",2.3f);
			break;
		// n = 15: indices 0 to 13 are finished and index 14 is current. The case writes 14 × 3 + 2
		// = 44 flags.
		case 15:
			banderas_si[0].enabled = true;
			banderas_no[0].enabled = false;
			banderas_pelea[0].enabled=false;
			banderas_si[1].enabled = true;
			banderas_no[1].enabled = false;
			banderas_pelea[1].enabled=false;
			banderas_si[2].enabled = true;
			banderas_no[2].enabled = false;
			banderas_pelea[2].enabled=false;
			banderas_si[3].enabled = true;
			banderas_no[3].enabled = false;
			banderas_pelea[3].enabled=false;
			banderas_si[4].enabled = true;
			banderas_no[4].enabled = false;
			banderas_pelea[4].enabled=false;
			banderas_si[5].enabled = true;
			banderas_no[5].enabled = false;
			banderas_pelea[5].enabled=false;
			banderas_si[6].enabled = true;
			banderas_no[6].enabled = false;
			banderas_pelea[6].enabled=false;
			banderas_si[7].enabled = true;
			banderas_no[7].enabled = false;
			banderas_pelea[7].enabled=false;
			banderas_si[8].enabled = true;
			banderas_no[8].enabled = false;
			banderas_pelea[8].enabled=false;
			banderas_si[9].enabled = true;
			banderas_no[9].enabled = false;
			banderas_pelea[9].enabled=false;
			banderas_si[10].enabled = true;
			banderas_no[10].enabled = false;
			banderas_pelea[10].enabled=false;
			banderas_si[11].enabled = true;
			banderas_no[11].enabled = false;
			banderas_pelea[11].enabled=false;
			banderas_si[12].enabled = true;
			banderas_no[12].enabled = false;
			banderas_pelea[12].enabled=false;
			banderas_si[13].enabled = true;
			banderas_no[13].enabled = false;
			banderas_pelea[13].enabled=false;
			
			banderas_si[14].enabled = false;
			banderas_no[14].enabled = false;
			Invoke ("muestroBanderaPelea",2.3f);
			break;
		// n = 16: indices 0 to 14 are finished and index 15 is current. Indices 16 to 19 keep
		// their earlier state, so an earlier call with a higher value leaves them marked finished.
		case 16:
			banderas_si[0].enabled = true;
			banderas_no[0].enabled = false;
			banderas_pelea[0].enabled=false;
			banderas_si[1].enabled = true;
			banderas_no[1].enabled = false;
			banderas_pelea[1].enabled=false;
			banderas_si[2].enabled = true;
			banderas_no[2].enabled = false;
			banderas_pelea[2].enabled=false;
			banderas_si[3].enabled = true;
			banderas_no[3].enabled = false;
			banderas_pelea[3].enabled=false;
			banderas_si[4].enabled = true;
			banderas_no[4].enabled = false;
			banderas_pelea[4].enabled=false;
			banderas_si[5].enabled = true;
			banderas_no[5].enabled = false;
			banderas_pelea[5].enabled=false;
			banderas_si[6].enabled = true;
			banderas_no[6].enabled = false;
			banderas_pelea[6].enabled=false;
			banderas_si[7].enabled = true;
			banderas_no[7].enabled = false;
			banderas_pelea[7].enabled=false;
			banderas_si[8].enabled = true;
			banderas_no[8].enabled = false;
			banderas_pelea[8].enabled=false;
			banderas_si[9].enabled = true;
			banderas_no[9].enabled = false;
			banderas_pelea[9].enabled=false;
			banderas_si[10].enabled = true;
			banderas_no[10].enabled = false;
			banderas_pelea[10].enabled=false;
			banderas_si[11].enabled = true;
			banderas_no[11].enabled = false;
			banderas_pelea[11].enabled=false;
			banderas_si[12].enabled = true;
			banderas_no[12].enabled = false;
			banderas_pelea[12].enabled=false;
			banderas_si[13].enabled = true;
			banderas_no[13].enabled = false;
			banderas_pelea[13].enabled=false;
			banderas_si[14].enabled = true;
			banderas_no[14].enabled = false;
			banderas_pelea[14].enabled=false;
			
			banderas_si[15].enabled = false;
			banderas_no[15].enabled = false;
			Invoke ("muestroBanderaPelea",2.3f);
			break;
		// n = 17: indices 0 to 15 are finished and index 16 is current. The case writes 16 × 3 + 2
		// = 50 flags.
		case 17:
			banderas_si[0].enabled = true;
			banderas_no[0].enabled = false;
			banderas_pelea[0].enabled=false;
			banderas_si[1].enabled = true;
			banderas_no[1].enabled = false;
			banderas_pelea[1].enabled=false;
			banderas_si[2].enabled = true;
			banderas_no[2].enabled = false;
			banderas_pelea[2].enabled=false;
			banderas_si[3].enabled = true;
			banderas_no[3].enabled = false;
			banderas_pelea[3].enabled=false;
			banderas_si[4].enabled = true;
			banderas_no[4].enabled = false;
			banderas_pelea[4].enabled=false;
			banderas_si[5].enabled = true;
			banderas_no[5].enabled = false;
			banderas_pelea[5].enabled=false;
			banderas_si[6].enabled = true;
			banderas_no[6].enabled = false;
			banderas_pelea[6].enabled=false;
			banderas_si[7].enabled = true;
			banderas_no[7].enabled = false;
			banderas_pelea[7].enabled=false;
			banderas_si[8].enabled = true;
			banderas_no[8].enabled = false;
			banderas_pelea[8].enabled=false;
			banderas_si[9].enabled = true;
			banderas_no[9].enabled = false;
			banderas_pelea[9].enabled=false;
			banderas_si[10].enabled = true;
			banderas_no[10].enabled = false;
			banderas_pelea[10].enabled=false;
			banderas_si[11].enabled = true;
			banderas_no[11].enabled = false;
			banderas_pelea[11].enabled=false;
			banderas_si[12].enabled = true;
			banderas_no[12].enabled = false;
			banderas_pelea[12].enabled=false;
			banderas_si[13].enabled = true;
			banderas_no[13].enabled = false;
			banderas_pelea[13].enabled=false;
			banderas_si[14].enabled = true;
			banderas_no[14].enabled = false;
			banderas_pelea[14].enabled=false;
			banderas_si[15].enabled = true;
			banderas_no[15].enabled = false;
			banderas_pelea[15].enabled=false;
			
			banderas_si[16].enabled = false;
			banderas_no[16].enabled = false;
			Invoke ("muestroBanderaPelea",2.3f);
			break;
		// n = 18: indices 0 to 16 are finished and index 17 is current. For this value,
		// banderas_si and banderas_no need at least 18 elements and banderas_pelea at least 17.
		case 18:
			banderas_si[0].enabled = true;
			banderas_no[0].enabled = false;
			banderas_pelea[0].enabled=false;
			banderas_si[1].enabled = true;
			banderas_no[1].enabled = false;
			banderas_pelea[1].enabled=false;
			banderas_si[2].enabled = true;
			banderas_no[2].enabled = false;
			banderas_pelea[2].enabled=false;
			banderas_si[3].enabled = true;
			banderas_no[3].enabled = false;
			banderas_pelea[3].enabled=false;
			banderas_si[4].enabled = true;
			banderas_no[4].enabled = false;
			banderas_pelea[4].enabled=false;
			banderas_si[5].enabled = true;
			banderas_no[5].enabled = false;
			banderas_pelea[5].enabled=false;
			banderas_si[6].enabled = true;
			banderas_no[6].enabled = false;
			banderas_pelea[6].enabled=false;
			banderas_si[7].enabled = true;
			banderas_no[7].enabled = false;
			banderas_pelea[7].enabled=false;
			banderas_si[8].enabled = true;
			banderas_no[8].enabled = false;
			banderas_pelea[8].enabled=false;
			banderas_si[9].enabled = true;
			banderas_no[9].enabled = false;
			banderas_pelea[9].enabled=false;
			banderas_si[10].enabled = true;
			banderas_no[10].enabled = false;
			banderas_pelea[10].enabled=false;
			banderas_si[11].enabled = true;
			banderas_no[11].enabled = false;
			banderas_pelea[11].enabled=false;
			banderas_si[12].enabled = true;
			banderas_no[12].enabled = false;
			banderas_pelea[12].enabled=false;
			banderas_si[13].enabled = true;
			banderas_no[13].enabled = false;
			banderas_pelea[13].enabled=false;
			banderas_si[14].enabled = true;
			banderas_no[14].enabled = false;
			banderas_pelea[14].enabled=false;
			banderas_si[15].enabled = true;
			banderas_no[15].enabled = false;
			banderas_pelea[15].enabled=false;
			banderas_si[16].enabled = true;
			banderas_no[16].enabled = false;
			banderas_pelea[16].enabled=false;
			
			banderas_si[17].enabled = false;
			banderas_no[17].enabled = false;
			Invoke ("muestroBanderaPelea",2.3f);
			break;
		// n = 19: indices 0 to 17 are finished and index 18 is current. The case writes 18 × 3 + 2
		// = 56 flags.
		case 19:
			banderas_si[0].enabled = true;
			banderas_no[0].enabled = false;
			banderas_pelea[0].enabled=false;
			banderas_si[1].enabled = true;
			banderas_no[1].enabled = false;
			banderas_pelea[1].enabled=false;
			banderas_si[2].enabled = true;
			banderas_no[2].enabled = false;
			banderas_pelea[2].enabled=false;
			banderas_si[3].enabled = true;
			banderas_no[3].enabled = false;
			banderas_pelea[3].enabled=false;
			banderas_si[4].enabled = true;
			banderas_no[4].enabled = false;
			banderas_pelea[4].enabled=false;
			banderas_si[5].enabled = true;
			banderas_no[5].enabled = false;
			banderas_pelea[5].enabled=false;
			banderas_si[6].enabled = true;
			banderas_no[6].enabled = false;
			banderas_pelea[6].enabled=false;
			banderas_si[7].enabled = true;
			banderas_no[7].enabled = false;
			banderas_pelea[7].enabled=false;
			banderas_si[8].enabled = true;
			banderas_no[8].enabled = false;
			banderas_pelea[8].enabled=false;
			banderas_si[9].enabled = true;
			banderas_no[9].enabled = false;
			banderas_pelea[9].enabled=false;
			banderas_si[10].enabled = true;
			banderas_no[10].enabled = false;
			banderas_pelea[10].enabled=false;
			banderas_si[11].enabled = true;
			banderas_no[11].enabled = false;
			banderas_pelea[11].enabled=false;
			banderas_si[12].enabled = true;
			banderas_no[12].enabled = false;
			banderas_pelea[12].enabled=false;
			banderas_si[13].enabled = true;
			banderas_no[13].enabled = false;
			banderas_pelea[13].enabled=false;
			banderas_si[14].enabled = true;
			banderas_no[14].enabled = false;
			banderas_pelea[14].enabled=false;
			banderas_si[15].enabled = true;
			banderas_no[15].enabled = false;
			banderas_pelea[15].enabled=false;
			banderas_si[16].enabled = true;
			banderas_no[16].enabled = false;
			banderas_pelea[16].enabled=false;
			banderas_si[17].enabled = true;
			banderas_no[17].enabled = false;
			banderas_pelea[17].enabled=false;
			
			banderas_si[18].enabled = false;
			banderas_no[18].enabled = false;
			Invoke ("muestroBanderaPelea",2.3f);
			break;
		// n = 20: this is the highest value that queues muestroBanderaPelea. It writes 19 × 3 + 2
		// = 59 flags. It needs twenty elements in banderas_si and banderas_no but only nineteen in
		// banderas_pelea.
		case 20:
			banderas_si[0].enabled = true;
			banderas_no[0].enabled = false;
			banderas_pelea[0].enabled=false;
			banderas_si[1].enabled = true;
			banderas_no[1].enabled = false;
			banderas_pelea[1].enabled=false;
			banderas_si[2].enabled = true;
			banderas_no[2].enabled = false;
			banderas_pelea[2].enabled=false;
			banderas_si[3].enabled = true;
			banderas_no[3].enabled = false;
			banderas_pelea[3].enabled=false;
			banderas_si[4].enabled = true;
			banderas_no[4].enabled = false;
			banderas_pelea[4].enabled=false;
			banderas_si[5].enabled = true;
			banderas_no[5].enabled = false;
			banderas_pelea[5].enabled=false;
			banderas_si[6].enabled = true;
			banderas_no[6].enabled = false;
			banderas_pelea[6].enabled=false;
			banderas_si[7].enabled = true;
			banderas_no[7].enabled = false;
			banderas_pelea[7].enabled=false;
			banderas_si[8].enabled = true;
			banderas_no[8].enabled = false;
			banderas_pelea[8].enabled=false;
			banderas_si[9].enabled = true;
			banderas_no[9].enabled = false;
			banderas_pelea[9].enabled=false;
			banderas_si[10].enabled = true;
			banderas_no[10].enabled = false;
			banderas_pelea[10].enabled=false;
			banderas_si[11].enabled = true;
			banderas_no[11].enabled = false;
			banderas_pelea[11].enabled=false;
			banderas_si[12].enabled = true;
			banderas_no[12].enabled = false;
			banderas_pelea[12].enabled=false;
			banderas_si[13].enabled = true;
			banderas_no[13].enabled = false;
			banderas_pelea[13].enabled=false;
			banderas_si[14].enabled = true;
			banderas_no[14].enabled = false;
			banderas_pelea[14].enabled=false;
			banderas_si[15].enabled = true;
			banderas_no[15].enabled = false;
			banderas_pelea[15].enabled=false;
			banderas_si[16].enabled = true;
			banderas_no[16].enabled = false;
			banderas_pelea[16].enabled=false;
			banderas_si[17].enabled = true;
			banderas_no[17].enabled = false;
			banderas_pelea[17].enabled=false;
			banderas_si[18].enabled = true;
			banderas_no[18].enabled = false;
			banderas_pelea[18].enabled=false;
			
			// Index 19 is the highest index ever made current. No value makes index 20 current.
			banderas_si[19].enabled = false;
			banderas_no[19].enabled = false;
			Invoke ("muestroBanderaPelea",2.3f);
			break;
		// n = 21: all twenty indices are beaten. Unlike every other case, no current level is
		// cleared and nothing is invoked, so muestroBanderaPelea is not called for this value. Index 20
		// is never accessed.
		case 21:
			banderas_si[0].enabled = true;
			banderas_no[0].enabled = false;
			banderas_pelea[0].enabled=false;
			banderas_si[1].enabled = true;
			banderas_no[1].enabled = false;
			banderas_pelea[1].enabled=false;
			banderas_si[2].enabled = true;
			banderas_no[2].enabled = false;
			banderas_pelea[2].enabled=false;
			banderas_si[3].enabled = true;
			banderas_no[3].enabled = false;
			banderas_pelea[3].enabled=false;
			banderas_si[4].enabled = true;
			banderas_no[4].enabled = false;
			banderas_pelea[4].enabled=false;
			banderas_si[5].enabled = true;
			banderas_no[5].enabled = false;
			banderas_pelea[5].enabled=false;
			banderas_si[6].enabled = true;
			banderas_no[6].enabled = false;
			banderas_pelea[6].enabled=false;
			banderas_si[7].enabled = true;
			banderas_no[7].enabled = false;
			banderas_pelea[7].enabled=false;
			banderas_si[8].enabled = true;
			banderas_no[8].enabled = false;
			banderas_pelea[8].enabled=false;
			banderas_si[9].enabled = true;
			banderas_no[9].enabled = false;
			banderas_pelea[9].enabled=false;
			banderas_si[10].enabled = true;
			banderas_no[10].enabled = false;
			banderas_pelea[10].enabled=false;
			banderas_si[11].enabled = true;
			banderas_no[11].enabled = false;
			banderas_pelea[11].enabled=false;
			banderas_si[12].enabled = true;
			banderas_no[12].enabled = false;
			banderas_pelea[12].enabled=false;
			banderas_si[13].enabled = true;
			banderas_no[13].enabled = false;
			banderas_pelea[13].enabled=false;
			banderas_si[14].enabled = true;
			banderas_no[14].enabled = false;
			banderas_pelea[14].enabled=false;
			banderas_si[15].enabled = true;
			banderas_no[15].enabled = false;
			banderas_pelea[15].enabled=false;
			banderas_si[16].enabled = true;
			banderas_no[16].enabled = false;
			banderas_pelea[16].enabled=false;
			banderas_si[17].enabled = true;
			banderas_no[17].enabled = false;
			banderas_pelea[17].enabled=false;
			banderas_si[18].enabled = true;
			banderas_no[18].enabled = false;
			banderas_pelea[18].enabled=false;
			// Index 19 gets the finished pattern here, so banderas_pelea must also reach index 19.
			// That is one element more than any other case requires of it.
			banderas_si[19].enabled = true;
			banderas_no[19].enabled = false;
			banderas_pelea[19].enabled=false;
			// The method returns with nothing queued for this value. It does not cancel a
			// muestroBanderaPelea queued by an earlier call with a lower value, so that call still
			// runs when its delay ends.
			break;

		}
	}
}
