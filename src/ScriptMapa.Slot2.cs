/*
 * Turns the progress value saved for slot 2 into the enabled state of three parallel flag arrays
 * on the map. For a value of 1 to 20 it also leaves one delayed call to muestroBanderaPelea
 * pending on this component. banderas_si, banderas_no and banderas_pelea share one index per flag,
 * so index k in each array describes the same flag k, from 0 to 19. segun_slot2 reads
 * main.nivelMaxPartida2, jumps to one switch case and makes all of its enabled writes within that
 * single call. After that, the only link to the delayed method is what the arrays hold when the
 * delay ends.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Net.Sockets;

public partial class ScriptMapa : MonoBehaviour {
	/// <summary>
	/// Sets the map flags for save slot 2 from main.nivelMaxPartida2. For a value n from 1 to 20,
	/// flags 0 to n-2 show the "si" image with "no" and "pelea" off. Flag n-1 has both "si" and
	/// "no" hidden, and muestroBanderaPelea runs 2.3 seconds later. A value of 21 marks all twenty flags
	/// as won and schedules nothing. Flags above n-1 are never written here, so they keep whatever
	/// state the scene or earlier code gave them.
	/// </summary>
	private void segun_slot2(){
		// The level is read once, when the method is called; changing it during the 2.3 second
		// wait does not redraw the flags. Any value outside 1 to 21, including 0 or a negative
		// number, matches no case, so no flag changes and muestroBanderaPelea is not scheduled.
		switch (main.nivelMaxPartida2) {
		// With a value of 1, the won range 0 to n-2 is empty, so no flag is shown as won and only
		// flag 0 is touched. This is the only case that writes no element of banderas_pelea, so at
		// this value that array may have any length, even zero.
		case 1:
			// Turning off both si and no leaves flag 0 showing neither. banderas_pelea[0] is not
			// written in this case, so until the delayed call runs, it keeps whatever enabled
			// value it had before segun_slot2 was called.
			banderas_si [0].enabled = false;
			banderas_no [0].enabled = false;
			// Invoke finds the method by its string name at run time. Renaming muestroBanderaPelea
			// without updating every one of these strings stops the call with no compile error.
			// Each call schedules another run, so calling segun_slot2 twice within 2.3 seconds
			// runs muestroBanderaPelea twice.
			Invoke ("muestroBanderaPelea",2.3f);
			// C# does not let a non-empty case fall through into the next one, so every case here
			// ends with break. A case added to this switch needs its own break or it will not
			// compile.
			break;
		// Traced for a value of 2: flag 0 gets the won pattern, flag 1 is hidden, flags 2 to 19
		// keep their earlier state, and one muestroBanderaPelea call is queued. Every higher case
		// up to 20 has the same shape, with one more won flag each time.
		case 2:
			// A won flag needs all three writes: si on, no off, pelea off. If any one were
			// dropped, that element would keep the state the scene or an earlier call left on it,
			// for example a pelea element still enabled.
			banderas_si [0].enabled = true;
			// The three writes for one flag touch three different elements, so their order among
			// themselves does not change the end state.
			banderas_no [0].enabled = false;
			banderas_pelea [0].enabled = false;

			// The hidden flag's index is always the case value minus one, here 2 - 1 = 1. The
			// number of won flags below it equals that same index.
			banderas_si [1].enabled = false;
			banderas_no [1].enabled = false;
			// The 2.3 second delay is counted from this call, and every enabled write of the case
			// has already run when the call is queued. A pending call can be removed with
			// CancelInvoke on this component, using the same method name.
			Invoke ("muestroBanderaPelea",2.3f);
			break;
		// Case 3 repeats the writes that case 2 made for flag 0, then turns flag 1 from hidden
		// into won and hides flag 2. Each case states the full pattern for flags 0 to n-1 itself
		// and does not depend on a lower case having run before.
		case 3:
			banderas_si [0].enabled = true;
			banderas_no [0].enabled = false;
			banderas_pelea [0].enabled = false;

			banderas_si [1].enabled = true;
			banderas_no [1].enabled = false;
			// Turning pelea off on every won flag matters when the saved value has risen since an
			// earlier call. The flag that was hidden before may have had its pelea element enabled
			// in the meantime, and here it is reset to the won pattern.
			banderas_pelea [1].enabled = false;

			// For the hidden index 2, only si and no are set. banderas_pelea[2] stays as it was,
			// and the same holds for the hidden flag in every case from 1 to 20.
			banderas_si [2].enabled = false;
			banderas_no [2].enabled = false;
			Invoke ("muestroBanderaPelea",2.3f);
			break;
		// Example for level 4: flags 0, 1 and 2 become won, flag 3 loses both "si" and "no", flags
		// 4 to 19 are not touched, and muestroBanderaPelea runs after 2.3 seconds.
		case 4:
			banderas_si [0].enabled = true;
			banderas_no [0].enabled = false;
			banderas_pelea [0].enabled = false;

			banderas_si [1].enabled = true;
			banderas_no [1].enabled = false;
			banderas_pelea [1].enabled = false;

			banderas_si [2].enabled = true;
			banderas_no [2].enabled = false;
			banderas_pelea [2].enabled = false;

			banderas_si [3].enabled = false;
			banderas_no [3].enabled = false;
			Invoke ("muestroBanderaPelea",2.3f);
			break;
		// Example of a falling value: after a call with 5, a later call with 3 rewrites only flags
		// 0 to 2. Flag 3 keeps si enabled from the first call, and flag 4 stays with both si and
		// no off.
		case 5:
			banderas_si [0].enabled = true;
			banderas_no [0].enabled = false;
			banderas_pelea [0].enabled = false;

			banderas_si [1].enabled = true;
			banderas_no [1].enabled = false;
			banderas_pelea [1].enabled = false;

			banderas_si [2].enabled = true;
			banderas_no [2].enabled = false;
			banderas_pelea [2].enabled = false;

			banderas_si [3].enabled = true;
			banderas_no [3].enabled = false;
			banderas_pelea [3].enabled = false;

			// For case n, banderas_si and banderas_no need at least n elements, here 5, because
			// index n-1 is written. banderas_pelea needs only n-1 elements, since its highest
			// index written in cases 2 to 20 is n-2.
			banderas_si [4].enabled = false;
			banderas_no [4].enabled = false;
			Invoke ("muestroBanderaPelea",2.3f);
			break;
		// The won pattern is written out again for every flag in every case from 2 to 21. A change
		// to that pattern has to be made in all of them, or the map will look different depending
		// on which level is saved.
		case 6:
			banderas_si [0].enabled = true;
			banderas_no [0].enabled = false;
			banderas_pelea [0].enabled = false;

			banderas_si [1].enabled = true;
			banderas_no [1].enabled = false;
			banderas_pelea [1].enabled = false;

			banderas_si [2].enabled = true;
			banderas_no [2].enabled = false;
			banderas_pelea [2].enabled = false;

			banderas_si [3].enabled = true;
			banderas_no [3].enabled = false;
			banderas_pelea [3].enabled = false;

			banderas_si [4].enabled = true;
			banderas_no [4].enabled = false;
			banderas_pelea [4].enabled = false;

			banderas_si [5].enabled = false;
			banderas_no [5].enabled = false;
			Invoke ("muestroBanderaPelea",2.3f);
			break;
		case 7:
			banderas_si [0].enabled = true;
			banderas_no [0].enabled = false;
			banderas_pelea [0].enabled = false;

			banderas_si [1].enabled = true;
			banderas_no [1].enabled = false;
			banderas_pelea [1].enabled = false;

			banderas_si [2].enabled = true;
			banderas_no [2].enabled = false;
			banderas_pelea [2].enabled = false;

			banderas_si [3].enabled = true;
			banderas_no [3].enabled = false;
			banderas_pelea [3].enabled = false;

			banderas_si [4].enabled = true;
			banderas_no [4].enabled = false;
			banderas_pelea [4].enabled = false;

			banderas_si [5].enabled = true;
			banderas_no [5].enabled = false;
			banderas_pelea [5].enabled = false;

			banderas_si [6].enabled = false;
			banderas_no [6].enabled = false;
			Invoke ("muestroBanderaPelea",2.3f);
			break;
		case 8:
			banderas_si [0].enabled = true;
			banderas_no [0].enabled = false;
			banderas_pelea [0].enabled = false;

			banderas_si [1].enabled = true;
			banderas_no [1].enabled = false;
			banderas_pelea [1].enabled = false;

			banderas_si [2].enabled = true;
			banderas_no [2].enabled = false;
			banderas_pelea [2].enabled = false;

			banderas_si [3].enabled = true;
			banderas_no [3].enabled = false;
			banderas_pelea [3].enabled = false;

			banderas_si [4].enabled = true;
			banderas_no [4].enabled = false;
			banderas_pelea [4].enabled = false;

			banderas_si [5].enabled = true;
			banderas_no [5].enabled = false;
			banderas_pelea [5].enabled = false;

			banderas_si [6].enabled = true;
			banderas_no [6].enabled = false;
			banderas_pelea [6].enabled = false;

			// In case 8 the hidden index is 7, and flags 0 to 6 carry the won pattern, seven flags
			// in all, which is 8 - 1.
			banderas_si [7].enabled = false;
			banderas_no [7].enabled = false;
			Invoke ("muestroBanderaPelea",2.3f);
			break;
		case 9:
			banderas_si [0].enabled = true;
			banderas_no [0].enabled = false;
			banderas_pelea [0].enabled = false;

			banderas_si [1].enabled = true;
			banderas_no [1].enabled = false;
			banderas_pelea [1].enabled = false;

			banderas_si [2].enabled = true;
			banderas_no [2].enabled = false;
			banderas_pelea [2].enabled = false;

			banderas_si [3].enabled = true;
			banderas_no [3].enabled = false;
			banderas_pelea [3].enabled = false;

			banderas_si [4].enabled = true;
			banderas_no [4].enabled = false;
			banderas_pelea [4].enabled = false;

			banderas_si [5].enabled = true;
			banderas_no [5].enabled = false;
			banderas_pelea [5].enabled = false;

			banderas_si [6].enabled = true;
			banderas_no [6].enabled = false;
			banderas_pelea [6].enabled = false;

			banderas_si [7].enabled = true;
			banderas_no [7].enabled = false;
			banderas_pelea [7].enabled = false;

			banderas_si [8].enabled = false;
			banderas_no [8].enabled = false;
			Invoke ("muestroBanderaPelea",2.3f);
			break;
		// Traced for 10: flags 0 to 8 are won, flag 9 has both si and no off, flags 10 to 19 are
		// unchanged, and muestroBanderaPelea is queued once.
		case 10:
			banderas_si [0].enabled = true;
			banderas_no [0].enabled = false;
			banderas_pelea [0].enabled = false;

			banderas_si [1].enabled = true;
			banderas_no [1].enabled = false;
			banderas_pelea [1].enabled = false;

			banderas_si [2].enabled = true;
			banderas_no [2].enabled = false;
			banderas_pelea [2].enabled = false;

			banderas_si [3].enabled = true;
			banderas_no [3].enabled = false;
			banderas_pelea [3].enabled = false;

			banderas_si [4].enabled = true;
			banderas_no [4].enabled = false;
			banderas_pelea [4].enabled = false;

			banderas_si [5].enabled = true;
			banderas_no [5].enabled = false;
			banderas_pelea [5].enabled = false;

			banderas_si [6].enabled = true;
			banderas_no [6].enabled = false;
			banderas_pelea [6].enabled = false;

			banderas_si [7].enabled = true;
			banderas_no [7].enabled = false;
			banderas_pelea [7].enabled = false;

			banderas_si [8].enabled = true;
			banderas_no [8].enabled = false;
			banderas_pelea [8].enabled = false;

			banderas_si [9].enabled = false;
			banderas_no [9].enabled = false;
			Invoke ("muestroBanderaPelea",2.3f);
			break;
		// The saved value reaches the flags only through these constant labels. There is no loop
		// or arithmetic on it, so a value of 11 runs exactly this block and nothing from the cases
		// around it.
		case 11:
			banderas_si [0].enabled = true;
			banderas_no [0].enabled = false;
			banderas_pelea [0].enabled = false;

			banderas_si [1].enabled = true;
			banderas_no [1].enabled = false;
			banderas_pelea [1].enabled = false;

			banderas_si [2].enabled = true;
			banderas_no [2].enabled = false;
			banderas_pelea [2].enabled = false;

			banderas_si [3].enabled = true;
			banderas_no [3].enabled = false;
			banderas_pelea [3].enabled = false;

			banderas_si [4].enabled = true;
			banderas_no [4].enabled = false;
			banderas_pelea [4].enabled = false;

			banderas_si [5].enabled = true;
			banderas_no [5].enabled = false;
			banderas_pelea [5].enabled = false;

			banderas_si [6].enabled = true;
			banderas_no [6].enabled = false;
			banderas_pelea [6].enabled = false;

			banderas_si [7].enabled = true;
			banderas_no [7].enabled = false;
			banderas_pelea [7].enabled = false;

			banderas_si [8].enabled = true;
			banderas_no [8].enabled = false;
			banderas_pelea [8].enabled = false;

			banderas_si [9].enabled = true;
			banderas_no [9].enabled = false;
			banderas_pelea [9].enabled = false;

			banderas_si [10].enabled = false;
			banderas_no [10].enabled = false;
			Invoke ("muestroBanderaPelea",2.3f);
			break;
		// If any element written in a case is null, that assignment throws a
		// NullReferenceException. The rest of the case, Invoke included, does not run, and the
		// flags already written keep their new values.
		case 12:
			banderas_si [0].enabled = true;
			banderas_no [0].enabled = false;
			banderas_pelea [0].enabled = false;

			banderas_si [1].enabled = true;
			banderas_no [1].enabled = false;
			banderas_pelea [1].enabled = false;

			banderas_si [2].enabled = true;
			banderas_no [2].enabled = false;
			banderas_pelea [2].enabled = false;

			banderas_si [3].enabled = true;
			banderas_no [3].enabled = false;
			banderas_pelea [3].enabled = false;

			banderas_si [4].enabled = true;
			banderas_no [4].enabled = false;
			banderas_pelea [4].enabled = false;

			banderas_si [5].enabled = true;
			banderas_no [5].enabled = false;
			banderas_pelea [5].enabled = false;

			banderas_si [6].enabled = true;
			banderas_no [6].enabled = false;
			banderas_pelea [6].enabled = false;

			banderas_si [7].enabled = true;
			banderas_no [7].enabled = false;
			banderas_pelea [7].enabled = false;

			banderas_si [8].enabled = true;
			banderas_no [8].enabled = false;
			banderas_pelea [8].enabled = false;

			banderas_si [9].enabled = true;
			banderas_no [9].enabled = false;
			banderas_pelea [9].enabled = false;

			banderas_si [10].enabled = true;
			banderas_no [10].enabled = false;
			banderas_pelea [10].enabled = false;

			banderas_si [11].enabled = false;
			banderas_no [11].enabled = false;
			Invoke ("muestroBanderaPelea",2.3f);
			break;
		case 13:
			banderas_si [0].enabled = true;
			banderas_no [0].enabled = false;
			banderas_pelea [0].enabled = false;

			banderas_si [1].enabled = true;
			banderas_no [1].enabled = false;
			banderas_pelea [1].enabled = false;

			banderas_si [2].enabled = true;
			banderas_no [2].enabled = false;
			banderas_pelea [2].enabled = false;

			banderas_si [3].enabled = true;
			banderas_no [3].enabled = false;
			banderas_pelea [3].enabled = false;

			banderas_si [4].enabled = true;
			banderas_no [4].enabled = false;
			banderas_pelea [4].enabled = false;

			banderas_si [5].enabled = true;
			banderas_no [5].enabled = false;
			banderas_pelea [5].enabled = false;

			banderas_si [6].enabled = true;
			banderas_no [6].enabled = false;
			banderas_pelea [6].enabled = false;

			banderas_si [7].enabled = true;
			banderas_no [7].enabled = false;
			banderas_pelea [7].enabled = false;

			banderas_si [8].enabled = true;
			banderas_no [8].enabled = false;
			banderas_pelea [8].enabled = false;

			banderas_si [9].enabled = true;
			banderas_no [9].enabled = false;
			banderas_pelea [9].enabled = false;

			banderas_si [10].enabled = true;
			banderas_no [10].enabled = false;
			banderas_pelea [10].enabled = false;

			banderas_si [11].enabled = true;
			banderas_no [11].enabled = false;
			banderas_pelea [11].enabled = false;

			banderas_si [12].enabled = false;
			banderas_no [12].enabled = false;
			Invoke ("muestroBanderaPelea",2.3f);
			break;
		// A hidden flag has si and no both off, a won flag has si on. A flag above the hidden one
		// shows whatever the scene or an earlier call left on it, because no case writes past
		// index n-1.
		case 14:
			banderas_si [0].enabled = true;
			banderas_no [0].enabled = false;
			banderas_pelea [0].enabled = false;

			banderas_si [1].enabled = true;
			banderas_no [1].enabled = false;
			banderas_pelea [1].enabled = false;

			banderas_si [2].enabled = true;
			banderas_no [2].enabled = false;
			banderas_pelea [2].enabled = false;

			banderas_si [3].enabled = true;
			banderas_no [3].enabled = false;
			banderas_pelea [3].enabled = false;

			banderas_si [4].enabled = true;
			banderas_no [4].enabled = false;
			banderas_pelea [4].enabled = false;

			banderas_si [5].enabled = true;
			banderas_no [5].enabled = false;
			banderas_pelea [5].enabled = false;

			banderas_si [6].enabled = true;
			banderas_no [6].enabled = false;
			banderas_pelea [6].enabled = false;

			banderas_si [7].enabled = true;
			banderas_no [7].enabled = false;
			banderas_pelea [7].enabled = false;

			banderas_si [8].enabled = true;
			banderas_no [8].enabled = false;
			banderas_pelea [8].enabled = false;

			banderas_si [9].enabled = true;
			banderas_no [9].enabled = false;
			banderas_pelea [9].enabled = false;

			banderas_si [10].enabled = true;
			banderas_no [10].enabled = false;
			banderas_pelea [10].enabled = false;

			banderas_si [11].enabled = true;
			banderas_no [11].enabled = false;
			banderas_pelea [11].enabled = false;

			banderas_si [12].enabled = true;
			banderas_no [12].enabled = false;
			banderas_pelea [12].enabled = false;

			banderas_si [13].enabled = false;
			banderas_no [13].enabled = false;
			Invoke ("muestroBanderaPelea",2.3f);
			break;
		case 15:
			banderas_si [0].enabled = true;
			banderas_no [0].enabled = false;
			banderas_pelea [0].enabled = false;

			banderas_si [1].enabled = true;
			banderas_no [1].enabled = false;
			banderas_pelea [1].enabled = false;

			banderas_si [2].enabled = true;
			banderas_no [2].enabled = false;
			banderas_pelea [2].enabled = false;

			banderas_si [3].enabled = true;
			banderas_no [3].enabled = false;
			banderas_pelea [3].enabled = false;

			banderas_si [4].enabled = true;
			banderas_no [4].enabled = false;
			banderas_pelea [4].enabled = false;

			banderas_si [5].enabled = true;
			banderas_no [5].enabled = false;
			banderas_pelea [5].enabled = false;

			banderas_si [6].enabled = true;
			banderas_no [6].enabled = false;
			banderas_pelea [6].enabled = false;

			banderas_si [7].enabled = true;
			banderas_no [7].enabled = false;
			banderas_pelea [7].enabled = false;

			banderas_si [8].enabled = true;
			banderas_no [8].enabled = false;
			banderas_pelea [8].enabled = false;

			banderas_si [9].enabled = true;
			banderas_no [9].enabled = false;
			banderas_pelea [9].enabled = false;

			banderas_si [10].enabled = true;
			banderas_no [10].enabled = false;
			banderas_pelea [10].enabled = false;

			banderas_si [11].enabled = true;
			banderas_no [11].enabled = false;
			banderas_pelea [11].enabled = false;

			banderas_si [12].enabled = true;
			banderas_no [12].enabled = false;
			banderas_pelea [12].enabled = false;

			banderas_si [13].enabled = true;
			banderas_no [13].enabled = false;
			banderas_pelea [13].enabled = false;

			// The hidden flag here is 14, so flags 0 to 13 are won, fourteen in all, which equals
			// 15 - 1.
			banderas_si [14].enabled = false;
			banderas_no [14].enabled = false;
			Invoke ("muestroBanderaPelea",2.3f);
			break;
		case 16:
			banderas_si [0].enabled = true;
			banderas_no [0].enabled = false;
			banderas_pelea [0].enabled = false;

			banderas_si [1].enabled = true;
			banderas_no [1].enabled = false;
			banderas_pelea [1].enabled = false;

			banderas_si [2].enabled = true;
			banderas_no [2].enabled = false;
			banderas_pelea [2].enabled = false;

			banderas_si [3].enabled = true;
			banderas_no [3].enabled = false;
			banderas_pelea [3].enabled = false;

			banderas_si [4].enabled = true;
			banderas_no [4].enabled = false;
			banderas_pelea [4].enabled = false;

			banderas_si [5].enabled = true;
			banderas_no [5].enabled = false;
			banderas_pelea [5].enabled = false;

			banderas_si [6].enabled = true;
			banderas_no [6].enabled = false;
			banderas_pelea [6].enabled = false;

			banderas_si [7].enabled = true;
			banderas_no [7].enabled = false;
			banderas_pelea [7].enabled = false;

			banderas_si [8].enabled = true;
			banderas_no [8].enabled = false;
			banderas_pelea [8].enabled = false;

			banderas_si [9].enabled = true;
			banderas_no [9].enabled = false;
			banderas_pelea [9].enabled = false;

			banderas_si [10].enabled = true;
			banderas_no [10].enabled = false;
			banderas_pelea [10].enabled = false;

			banderas_si [11].enabled = true;
			banderas_no [11].enabled = false;
			banderas_pelea [11].enabled = false;

			banderas_si [12].enabled = true;
			banderas_no [12].enabled = false;
			banderas_pelea [12].enabled = false;

			banderas_si [13].enabled = true;
			banderas_no [13].enabled = false;
			banderas_pelea [13].enabled = false;

			banderas_si [14].enabled = true;
			banderas_no [14].enabled = false;
			banderas_pelea [14].enabled = false;

			banderas_si [15].enabled = false;
			banderas_no [15].enabled = false;
			// Invoke waits in scaled game time, so if Time.timeScale is 0 the queued call does not
			// fire until time runs again. If this component is destroyed before the delay ends,
			// the call does not happen.
			Invoke ("muestroBanderaPelea",2.3f);
			break;
		case 17:
			banderas_si [0].enabled = true;
			banderas_no [0].enabled = false;
			banderas_pelea [0].enabled = false;

			banderas_si [1].enabled = true;
			banderas_no [1].enabled = false;
			banderas_pelea [1].enabled = false;

			banderas_si [2].enabled = true;
			banderas_no [2].enabled = false;
			banderas_pelea [2].enabled = false;

			banderas_si [3].enabled = true;
			banderas_no [3].enabled = false;
			banderas_pelea [3].enabled = false;

			banderas_si [4].enabled = true;
			banderas_no [4].enabled = false;
			banderas_pelea [4].enabled = false;

			banderas_si [5].enabled = true;
			banderas_no [5].enabled = false;
			banderas_pelea [5].enabled = false;

			banderas_si [6].enabled = true;
			banderas_no [6].enabled = false;
			banderas_pelea [6].enabled = false;

			banderas_si [7].enabled = true;
			banderas_no [7].enabled = false;
			banderas_pelea [7].enabled = false;

			banderas_si [8].enabled = true;
			banderas_no [8].enabled = false;
			banderas_pelea [8].enabled = false;

			banderas_si [9].enabled = true;
			banderas_no [9].enabled = false;
			banderas_pelea [9].enabled = false;

			banderas_si [10].enabled = true;
			banderas_no [10].enabled = false;
			banderas_pelea [10].enabled = false;

			banderas_si [11].enabled = true;
			banderas_no [11].enabled = false;
			banderas_pelea [11].enabled = false;

			banderas_si [12].enabled = true;
			banderas_no [12].enabled = false;
			banderas_pelea [12].enabled = false;

			banderas_si [13].enabled = true;
			banderas_no [13].enabled = false;
			banderas_pelea [13].enabled = false;

			banderas_si [14].enabled = true;
			banderas_no [14].enabled = false;
			banderas_pelea [14].enabled = false;

			banderas_si [15].enabled = true;
			banderas_no [15].enabled = false;
			banderas_pelea [15].enabled = false;

			banderas_si [16].enabled = false;
			banderas_no [16].enabled = false;
			Invoke ("muestroBanderaPelea",2.3f);
			break;
		case 18:
			banderas_si [0].enabled = true;
			banderas_no [0].enabled = false;
			banderas_pelea [0].enabled = false;

			banderas_si [1].enabled = true;
			banderas_no [1].enabled = false;
			banderas_pelea [1].enabled = false;

			banderas_si [2].enabled = true;
			banderas_no [2].enabled = false;
			banderas_pelea [2].enabled = false;

			banderas_si [3].enabled = true;
			banderas_no [3].enabled = false;
			banderas_pelea [3].enabled = false;

			banderas_si [4].enabled = true;
			banderas_no [4].enabled = false;
			banderas_pelea [4].enabled = false;

			banderas_si [5].enabled = true;
			banderas_no [5].enabled = false;
			banderas_pelea [5].enabled = false;

			banderas_si [6].enabled = true;
			banderas_no [6].enabled = false;
			banderas_pelea [6].enabled = false;

			banderas_si [7].enabled = true;
			banderas_no [7].enabled = false;
			banderas_pelea [7].enabled = false;

			banderas_si [8].enabled = true;
			banderas_no [8].enabled = false;
			banderas_pelea [8].enabled = false;

			banderas_si [9].enabled = true;
			banderas_no [9].enabled = false;
			banderas_pelea [9].enabled = false;

			banderas_si [10].enabled = true;
			banderas_no [10].enabled = false;
			banderas_pelea [10].enabled = false;

			banderas_si [11].enabled = true;
			banderas_no [11].enabled = false;
			banderas_pelea [11].enabled = false;

			banderas_si [12].enabled = true;
			banderas_no [12].enabled = false;
			banderas_pelea [12].enabled = false;

			banderas_si [13].enabled = true;
			banderas_no [13].enabled = false;
			banderas_pelea [13].enabled = false;

			banderas_si [14].enabled = true;
			banderas_no [14].enabled = false;
			banderas_pelea [14].enabled = false;

			banderas_si [15].enabled = true;
			banderas_no [15].enabled = false;
			banderas_pelea [15].enabled = false;

			banderas_si [16].enabled = true;
			banderas_no [16].enabled = false;
			banderas_pelea [16].enabled = false;

			banderas_si [17].enabled = false;
			banderas_no [17].enabled = false;
			Invoke ("muestroBanderaPelea",2.3f);
			break;
		case 19:
			banderas_si [0].enabled = true;
			banderas_no [0].enabled = false;
			banderas_pelea [0].enabled = false;

			banderas_si [1].enabled = true;
			banderas_no [1].enabled = false;
			banderas_pelea [1].enabled = false;

			banderas_si [2].enabled = true;
			banderas_no [2].enabled = false;
			banderas_pelea [2].enabled = false;

			banderas_si [3].enabled = true;
			banderas_no [3].enabled = false;
			banderas_pelea [3].enabled = false;

			banderas_si [4].enabled = true;
			banderas_no [4].enabled = false;
			banderas_pelea [4].enabled = false;

			banderas_si [5].enabled = true;
			banderas_no [5].enabled = false;
			banderas_pelea [5].enabled = false;

			banderas_si [6].enabled = true;
			banderas_no [6].enabled = false;
			banderas_pelea [6].enabled = false;

			banderas_si [7].enabled = true;
			banderas_no [7].enabled = false;
			banderas_pelea [7].enabled = false;

			banderas_si [8].enabled = true;
			banderas_no [8].enabled = false;
			banderas_pelea [8].enabled = false;

			banderas_si [9].enabled = true;
			banderas_no [9].enabled = false;
			banderas_pelea [9].enabled = false;

			banderas_si [10].enabled = true;
			banderas_no [10].enabled = false;
			banderas_pelea [10].enabled = false;

			banderas_si [11].enabled = true;
			banderas_no [11].enabled = false;
			banderas_pelea [11].enabled = false;

			banderas_si [12].enabled = true;
			banderas_no [12].enabled = false;
			banderas_pelea [12].enabled = false;

			banderas_si [13].enabled = true;
			banderas_no [13].enabled = false;
			banderas_pelea [13].enabled = false;

			banderas_si [14].enabled = true;
			banderas_no [14].enabled = false;
			banderas_pelea [14].enabled = false;

			banderas_si [15].enabled = true;
			banderas_no [15].enabled = false;
			banderas_pelea [15].enabled = false;

			banderas_si [16].enabled = true;
			banderas_no [16].enabled = false;
			banderas_pelea [16].enabled = false;

			banderas_si [17].enabled = true;
			banderas_no [17].enabled = false;
			banderas_pelea [17].enabled = false;

			banderas_si [18].enabled = false;
			banderas_no [18].enabled = false;
			Invoke ("muestroBanderaPelea",2.3f);
			break;
		// Case 20 needs banderas_si and banderas_no to hold 20 elements and banderas_pelea to hold
		// 19. A shorter array throws an IndexOutOfRangeException partway through the case, after
		// the lower flags are written and before Invoke is reached.
		case 20:
			banderas_si [0].enabled = true;
			banderas_no [0].enabled = false;
			banderas_pelea [0].enabled = false;

			banderas_si [1].enabled = true;
			banderas_no [1].enabled = false;
			banderas_pelea [1].enabled = false;

			banderas_si [2].enabled = true;
			banderas_no [2].enabled = false;
			banderas_pelea [2].enabled = false;

			banderas_si [3].enabled = true;
			banderas_no [3].enabled = false;
			banderas_pelea [3].enabled = false;

			banderas_si [4].enabled = true;
			banderas_no [4].enabled = false;
			banderas_pelea [4].enabled = false;

			banderas_si [5].enabled = true;
			banderas_no [5].enabled = false;
			banderas_pelea [5].enabled = false;

			banderas_si [6].enabled = true;
			banderas_no [6].enabled = false;
			banderas_pelea [6].enabled = false;

			banderas_si [7].enabled = true;
			banderas_no [7].enabled = false;
			banderas_pelea [7].enabled = false;

			banderas_si [8].enabled = true;
			banderas_no [8].enabled = false;
			banderas_pelea [8].enabled = false;

			banderas_si [9].enabled = true;
			banderas_no [9].enabled = false;
			banderas_pelea [9].enabled = false;

			banderas_si [10].enabled = true;
			banderas_no [10].enabled = false;
			banderas_pelea [10].enabled = false;

			banderas_si [11].enabled = true;
			banderas_no [11].enabled = false;
			banderas_pelea [11].enabled = false;

			banderas_si [12].enabled = true;
			banderas_no [12].enabled = false;
			banderas_pelea [12].enabled = false;

			banderas_si [13].enabled = true;
			banderas_no [13].enabled = false;
			banderas_pelea [13].enabled = false;

			banderas_si [14].enabled = true;
			banderas_no [14].enabled = false;
			banderas_pelea [14].enabled = false;

			banderas_si [15].enabled = true;
			banderas_no [15].enabled = false;
			banderas_pelea [15].enabled = false;

			banderas_si [16].enabled = true;
			banderas_no [16].enabled = false;
			banderas_pelea [16].enabled = false;

			banderas_si [17].enabled = true;
			banderas_no [17].enabled = false;
			banderas_pelea [17].enabled = false;

			banderas_si [18].enabled = true;
			banderas_no [18].enabled = false;
			// This is the last pelea write in case 20. banderas_pelea[19] is left untouched, just
			// as the hidden flag's pelea element is in every lower case.
			banderas_pelea [18].enabled = false;

			// Case 20 is the last one that hides a flag and schedules muestroBanderaPelea; index 19 is
			// the highest flag that can be hidden.
			banderas_si [19].enabled = false;
			banderas_no [19].enabled = false;
			// This is the highest point in the switch that queues a call. Nothing runs after the
			// switch, so the method returns right after this break.
			Invoke ("muestroBanderaPelea",2.3f);
			break;
		// Level 21 is the only value that marks every flag from 0 to 19 as won. No flag is hidden
		// and muestroBanderaPelea is not scheduled, so the character does not appear once every stage is
		// cleared.
		case 21:
			banderas_si [0].enabled = true;
			banderas_no [0].enabled = false;
			banderas_pelea [0].enabled = false;

			banderas_si [1].enabled = true;
			banderas_no [1].enabled = false;
			banderas_pelea [1].enabled = false;

			banderas_si [2].enabled = true;
			banderas_no [2].enabled = false;
			banderas_pelea [2].enabled = false;

			banderas_si [3].enabled = true;
			banderas_no [3].enabled = false;
			banderas_pelea [3].enabled = false;

			banderas_si [4].enabled = true;
			banderas_no [4].enabled = false;
			banderas_pelea [4].enabled = false;

			banderas_si [5].enabled = true;
			banderas_no [5].enabled = false;
			banderas_pelea [5].enabled = false;

			banderas_si [6].enabled = true;
			banderas_no [6].enabled = false;
			banderas_pelea [6].enabled = false;

			banderas_si [7].enabled = true;
			banderas_no [7].enabled = false;
			banderas_pelea [7].enabled = false;

			banderas_si [8].enabled = true;
			banderas_no [8].enabled = false;
			banderas_pelea [8].enabled = false;

			banderas_si [9].enabled = true;
			banderas_no [9].enabled = false;
			banderas_pelea [9].enabled = false;

			banderas_si [10].enabled = true;
			banderas_no [10].enabled = false;
			banderas_pelea [10].enabled = false;

			banderas_si [11].enabled = true;
			banderas_no [11].enabled = false;
			banderas_pelea [11].enabled = false;

			banderas_si [12].enabled = true;
			banderas_no [12].enabled = false;
			banderas_pelea [12].enabled = false;

			banderas_si [13].enabled = true;
			banderas_no [13].enabled = false;
			banderas_pelea [13].enabled = false;

			banderas_si [14].enabled = true;
			banderas_no [14].enabled = false;
			banderas_pelea [14].enabled = false;

			banderas_si [15].enabled = true;
			banderas_no [15].enabled = false;
			banderas_pelea [15].enabled = false;

			banderas_si [16].enabled = true;
			banderas_no [16].enabled = false;
			banderas_pelea [16].enabled = false;

			banderas_si [17].enabled = true;
			banderas_no [17].enabled = false;
			banderas_pelea [17].enabled = false;

			banderas_si [18].enabled = true;
			banderas_no [18].enabled = false;
			banderas_pelea [18].enabled = false;

			// banderas_pelea[19] is written only in this case, so the pelea array needs all 20
			// elements only when the saved value is 21.
			banderas_si [19].enabled = true;
			banderas_no [19].enabled = false;
			banderas_pelea [19].enabled = false;

			// No Invoke follows, and nothing here cancels a call queued earlier. If segun_slot2
			// ran with 20 less than 2.3 seconds before running with 21, muestroBanderaPelea still
			// fires after all twenty flags show as won.
			break;
		}
	}
}
