/*
 * Applies the pet index held in petNumber to the menu. It copies the index into
 * MenuChange.instance.petChoice and saves it under the "petChoice" key through PlayerPrefsElite.
 * It then sets MenuChange's PetsEquip and UnPetsEquip objects so each slot from 0 to 9 shows
 * exactly one of its two objects: PetsEquip for the chosen slot, UnPetsEquip for every other. Set
 * petNumber first and then call PetNumberCh, and only after MenuChange has its instance, because
 * every branch reads MenuChange.instance straight away.
 */
using UnityEngine;

public class PetEquip : MonoBehaviour {

	/// <summary>
	/// Points at the first PetEquip to run Awake; later copies leave it unchanged.
	/// </summary>
	public static PetEquip instance;


	/// <summary>
	/// Pet index that PetNumberCh applies. Values 0 to 9 select one slot, 10 marks no slot as
	/// equipped, and any other value matches no branch, so the call changes nothing.
	/// </summary>
	public int petNumber;

	// Use this for initialization
	void Awake(){
		if (instance == null) {
			instance = this;
		}
	}
	void Start () {
	
	}

	/// <summary>
	/// Dispatches on petNumber with one branch per value. Each branch writes the same index three
	/// ways (the field, petChoice, the saved key) and then sets all ten entries of both
	/// collections, so each needs at least ten elements or the indexing fails. Adding another pet
	/// means a new branch plus an extra line in every existing branch.
	/// </summary>
	public void PetNumberCh(){

		// Example for petNumber 0: petChoice and the saved key both become 0, PetsEquip[0] is
		// shown and UnPetsEquip[0] hidden, while slots 1 to 9 show their UnPetsEquip object
		// instead.
		if (petNumber == 0) {
			petNumber = 0;
			MenuChange.instance.petChoice = 0;
			// The save comes before any SetActive call, so the stored choice is written even if a
			// later array access fails.
			PlayerPrefsElite.SetInt ("petChoice", 0, 4);
			// Only the selected index is switched on and every other one off, so whichever pet was
			// shown before is cleared without knowing which it was.
			MenuChange.instance.PetsEquip [0].SetActive (true);
			MenuChange.instance.PetsEquip [1].SetActive (false);
			MenuChange.instance.PetsEquip [2].SetActive (false);
			MenuChange.instance.PetsEquip [3].SetActive (false);
			MenuChange.instance.PetsEquip [4].SetActive (false);
			MenuChange.instance.PetsEquip [5].SetActive (false);
			MenuChange.instance.PetsEquip [6].SetActive (false);
			MenuChange.instance.PetsEquip [7].SetActive (false);
			MenuChange.instance.PetsEquip [8].SetActive (false);
			MenuChange.instance.PetsEquip [9].SetActive (false);

			// UnPetsEquip mirrors PetsEquip: the selected index goes off and the rest on, which
			// keeps each slot showing one of its two objects.
			MenuChange.instance.UnPetsEquip [0].SetActive (false);
			MenuChange.instance.UnPetsEquip [1].SetActive (true);
			MenuChange.instance.UnPetsEquip [2].SetActive (true);
			MenuChange.instance.UnPetsEquip [3].SetActive (true);
			MenuChange.instance.UnPetsEquip [4].SetActive (true);
			MenuChange.instance.UnPetsEquip [5].SetActive (true);
			MenuChange.instance.UnPetsEquip [6].SetActive (true);
			MenuChange.instance.UnPetsEquip [7].SetActive (true);
			MenuChange.instance.UnPetsEquip [8].SetActive (true);
			MenuChange.instance.UnPetsEquip [9].SetActive (true);
		} 
		else if (petNumber == 1){
			petNumber = 1;
			// Selecting pet 1: petChoice becomes 1 and 1 is saved, then PetsEquip[1] alone is
			// turned on and UnPetsEquip[1] alone is turned off.
			MenuChange.instance.petChoice = 1;
			PlayerPrefsElite.SetInt ("petChoice", 1, 4);
			MenuChange.instance.PetsEquip [0].SetActive (false);
			MenuChange.instance.PetsEquip [1].SetActive (true);
			MenuChange.instance.PetsEquip [2].SetActive (false);
			MenuChange.instance.PetsEquip [3].SetActive (false);
			MenuChange.instance.PetsEquip [4].SetActive (false);
			MenuChange.instance.PetsEquip [5].SetActive (false);
			MenuChange.instance.PetsEquip [6].SetActive (false);
			MenuChange.instance.PetsEquip [7].SetActive (false);
			MenuChange.instance.PetsEquip [8].SetActive (false);
			MenuChange.instance.PetsEquip [9].SetActive (false);

			MenuChange.instance.UnPetsEquip [0].SetActive (true);
			MenuChange.instance.UnPetsEquip [1].SetActive (false);
			MenuChange.instance.UnPetsEquip [2].SetActive (true);
			MenuChange.instance.UnPetsEquip [3].SetActive (true);
			MenuChange.instance.UnPetsEquip [4].SetActive (true);
			MenuChange.instance.UnPetsEquip [5].SetActive (true);
			MenuChange.instance.UnPetsEquip [6].SetActive (true);
			MenuChange.instance.UnPetsEquip [7].SetActive (true);
			MenuChange.instance.UnPetsEquip [8].SetActive (true);
			MenuChange.instance.UnPetsEquip [9].SetActive (true);
		} 
		else if (petNumber == 2){
			petNumber = 2;
			MenuChange.instance.petChoice = 2;
			// The saved value equals the branch's own index, so for inputs 0 to 10 the stored
			// "petChoice" matches petChoice after the call.
			PlayerPrefsElite.SetInt ("petChoice", 2, 4);
			MenuChange.instance.PetsEquip [0].SetActive (false);
			MenuChange.instance.PetsEquip [1].SetActive (false);
			MenuChange.instance.PetsEquip [2].SetActive (true);
			MenuChange.instance.PetsEquip [3].SetActive (false);
			MenuChange.instance.PetsEquip [4].SetActive (false);
			MenuChange.instance.PetsEquip [5].SetActive (false);
			MenuChange.instance.PetsEquip [6].SetActive (false);
			MenuChange.instance.PetsEquip [7].SetActive (false);
			MenuChange.instance.PetsEquip [8].SetActive (false);
			MenuChange.instance.PetsEquip [9].SetActive (false);

			MenuChange.instance.UnPetsEquip [0].SetActive (true);
			MenuChange.instance.UnPetsEquip [1].SetActive (true);
			MenuChange.instance.UnPetsEquip [2].SetActive (false);
			MenuChange.instance.UnPetsEquip [3].SetActive (true);
			MenuChange.instance.UnPetsEquip [4].SetActive (true);
			MenuChange.instance.UnPetsEquip [5].SetActive (true);
			MenuChange.instance.UnPetsEquip [6].SetActive (true);
			MenuChange.instance.UnPetsEquip [7].SetActive (true);
			MenuChange.instance.UnPetsEquip [8].SetActive (true);
			MenuChange.instance.UnPetsEquip [9].SetActive (true);
		} 
		else if (petNumber == 3){
			petNumber = 3;
			MenuChange.instance.petChoice = 3;
			PlayerPrefsElite.SetInt ("petChoice", 3, 4);
			// Every branch lists all twenty objects explicitly, so the result does not depend on
			// what was active before, and calling twice with the same petNumber leaves the same
			// state.
			MenuChange.instance.PetsEquip [0].SetActive (false);
			MenuChange.instance.PetsEquip [1].SetActive (false);
			MenuChange.instance.PetsEquip [2].SetActive (false);
			MenuChange.instance.PetsEquip [3].SetActive (true);
			MenuChange.instance.PetsEquip [4].SetActive (false);
			MenuChange.instance.PetsEquip [5].SetActive (false);
			MenuChange.instance.PetsEquip [6].SetActive (false);
			MenuChange.instance.PetsEquip [7].SetActive (false);
			MenuChange.instance.PetsEquip [8].SetActive (false);
			MenuChange.instance.PetsEquip [9].SetActive (false);

			MenuChange.instance.UnPetsEquip [0].SetActive (true);
			MenuChange.instance.UnPetsEquip [1].SetActive (true);
			MenuChange.instance.UnPetsEquip [2].SetActive (true);
			MenuChange.instance.UnPetsEquip [3].SetActive (false);
			MenuChange.instance.UnPetsEquip [4].SetActive (true);
			MenuChange.instance.UnPetsEquip [5].SetActive (true);
			MenuChange.instance.UnPetsEquip [6].SetActive (true);
			MenuChange.instance.UnPetsEquip [7].SetActive (true);
			MenuChange.instance.UnPetsEquip [8].SetActive (true);
			MenuChange.instance.UnPetsEquip [9].SetActive (true);
		} 
		else if (petNumber == 4){
			petNumber = 4;
			MenuChange.instance.petChoice = 4;
			// Pet 4 turns on position 4 in the first block and off at position 4 in the second;
			// checking a branch means checking those two positions against the condition.
			PlayerPrefsElite.SetInt ("petChoice", 4, 4);
			MenuChange.instance.PetsEquip [0].SetActive (false);
			MenuChange.instance.PetsEquip [1].SetActive (false);
			MenuChange.instance.PetsEquip [2].SetActive (false);
			MenuChange.instance.PetsEquip [3].SetActive (false);
			MenuChange.instance.PetsEquip [4].SetActive (true);
			MenuChange.instance.PetsEquip [5].SetActive (false);
			MenuChange.instance.PetsEquip [6].SetActive (false);
			MenuChange.instance.PetsEquip [7].SetActive (false);
			MenuChange.instance.PetsEquip [8].SetActive (false);
			MenuChange.instance.PetsEquip [9].SetActive (false);

			MenuChange.instance.UnPetsEquip [0].SetActive (true);
			MenuChange.instance.UnPetsEquip [1].SetActive (true);
			MenuChange.instance.UnPetsEquip [2].SetActive (true);
			MenuChange.instance.UnPetsEquip [3].SetActive (true);
			MenuChange.instance.UnPetsEquip [4].SetActive (false);
			MenuChange.instance.UnPetsEquip [5].SetActive (true);
			MenuChange.instance.UnPetsEquip [6].SetActive (true);
			MenuChange.instance.UnPetsEquip [7].SetActive (true);
			MenuChange.instance.UnPetsEquip [8].SetActive (true);
			MenuChange.instance.UnPetsEquip [9].SetActive (true);
		} 
		else if (petNumber == 5){
			petNumber = 5;
			MenuChange.instance.petChoice = 5;
			// The same index appears in the condition, the petChoice value, the saved value and
			// the one differing position in each block; nothing derives one from another, so all
			// must be kept in step by hand.
			PlayerPrefsElite.SetInt ("petChoice", 5, 4);
			MenuChange.instance.PetsEquip [0].SetActive (false);
			MenuChange.instance.PetsEquip [1].SetActive (false);
			MenuChange.instance.PetsEquip [2].SetActive (false);
			MenuChange.instance.PetsEquip [3].SetActive (false);
			MenuChange.instance.PetsEquip [4].SetActive (false);
			MenuChange.instance.PetsEquip [5].SetActive (true);
			MenuChange.instance.PetsEquip [6].SetActive (false);
			MenuChange.instance.PetsEquip [7].SetActive (false);
			MenuChange.instance.PetsEquip [8].SetActive (false);
			MenuChange.instance.PetsEquip [9].SetActive (false);

			MenuChange.instance.UnPetsEquip [0].SetActive (true);
			MenuChange.instance.UnPetsEquip [1].SetActive (true);
			MenuChange.instance.UnPetsEquip [2].SetActive (true);
			MenuChange.instance.UnPetsEquip [3].SetActive (true);
			MenuChange.instance.UnPetsEquip [4].SetActive (true);
			MenuChange.instance.UnPetsEquip [5].SetActive (false);
			MenuChange.instance.UnPetsEquip [6].SetActive (true);
			MenuChange.instance.UnPetsEquip [7].SetActive (true);
			MenuChange.instance.UnPetsEquip [8].SetActive (true);
			MenuChange.instance.UnPetsEquip [9].SetActive (true);
		} 
		else if (petNumber == 6){
			petNumber = 6;
			MenuChange.instance.petChoice = 6;
			// Pet 6: the single true in PetsEquip and the single false in UnPetsEquip both sit at
			// index 6.
			PlayerPrefsElite.SetInt ("petChoice", 6, 4);
			MenuChange.instance.PetsEquip [0].SetActive (false);
			MenuChange.instance.PetsEquip [1].SetActive (false);
			MenuChange.instance.PetsEquip [2].SetActive (false);
			MenuChange.instance.PetsEquip [3].SetActive (false);
			MenuChange.instance.PetsEquip [4].SetActive (false);
			MenuChange.instance.PetsEquip [5].SetActive (false);
			MenuChange.instance.PetsEquip [6].SetActive (true);
			MenuChange.instance.PetsEquip [7].SetActive (false);
			MenuChange.instance.PetsEquip [8].SetActive (false);
			MenuChange.instance.PetsEquip [9].SetActive (false);

			MenuChange.instance.UnPetsEquip [0].SetActive (true);
			MenuChange.instance.UnPetsEquip [1].SetActive (true);
			MenuChange.instance.UnPetsEquip [2].SetActive (true);
			MenuChange.instance.UnPetsEquip [3].SetActive (true);
			MenuChange.instance.UnPetsEquip [4].SetActive (true);
			MenuChange.instance.UnPetsEquip [5].SetActive (true);
			MenuChange.instance.UnPetsEquip [6].SetActive (false);
			MenuChange.instance.UnPetsEquip [7].SetActive (true);
			MenuChange.instance.UnPetsEquip [8].SetActive (true);
			MenuChange.instance.UnPetsEquip [9].SetActive (true);
		} 
		else if (petNumber == 7){
			petNumber = 7;
			MenuChange.instance.petChoice = 7;
			// Pet 7 repeats the pattern with index 7; slots before and after it are treated
			// identically.
			PlayerPrefsElite.SetInt ("petChoice", 7, 4);
			MenuChange.instance.PetsEquip [0].SetActive (false);
			MenuChange.instance.PetsEquip [1].SetActive (false);
			MenuChange.instance.PetsEquip [2].SetActive (false);
			MenuChange.instance.PetsEquip [3].SetActive (false);
			MenuChange.instance.PetsEquip [4].SetActive (false);
			MenuChange.instance.PetsEquip [5].SetActive (false);
			MenuChange.instance.PetsEquip [6].SetActive (false);
			MenuChange.instance.PetsEquip [7].SetActive (true);
			MenuChange.instance.PetsEquip [8].SetActive (false);
			MenuChange.instance.PetsEquip [9].SetActive (false);

			MenuChange.instance.UnPetsEquip [0].SetActive (true);
			MenuChange.instance.UnPetsEquip [1].SetActive (true);
			MenuChange.instance.UnPetsEquip [2].SetActive (true);
			MenuChange.instance.UnPetsEquip [3].SetActive (true);
			MenuChange.instance.UnPetsEquip [4].SetActive (true);
			MenuChange.instance.UnPetsEquip [5].SetActive (true);
			MenuChange.instance.UnPetsEquip [6].SetActive (true);
			MenuChange.instance.UnPetsEquip [7].SetActive (false);
			MenuChange.instance.UnPetsEquip [8].SetActive (true);
			MenuChange.instance.UnPetsEquip [9].SetActive (true);
		} 
		else if (petNumber == 8){
			petNumber = 8;
			MenuChange.instance.petChoice = 8;
			// Pet 8 follows the same scheme, leaving slot 9 showing its UnPetsEquip object.
			PlayerPrefsElite.SetInt ("petChoice", 8, 4);
			MenuChange.instance.PetsEquip [0].SetActive (false);
			MenuChange.instance.PetsEquip [1].SetActive (false);
			MenuChange.instance.PetsEquip [2].SetActive (false);
			MenuChange.instance.PetsEquip [3].SetActive (false);
			MenuChange.instance.PetsEquip [4].SetActive (false);
			MenuChange.instance.PetsEquip [5].SetActive (false);
			MenuChange.instance.PetsEquip [6].SetActive (false);
			MenuChange.instance.PetsEquip [7].SetActive (false);
			MenuChange.instance.PetsEquip [8].SetActive (true);
			MenuChange.instance.PetsEquip [9].SetActive (false);

			MenuChange.instance.UnPetsEquip [0].SetActive (true);
			MenuChange.instance.UnPetsEquip [1].SetActive (true);
			MenuChange.instance.UnPetsEquip [2].SetActive (true);
			MenuChange.instance.UnPetsEquip [3].SetActive (true);
			MenuChange.instance.UnPetsEquip [4].SetActive (true);
			MenuChange.instance.UnPetsEquip [5].SetActive (true);
			MenuChange.instance.UnPetsEquip [6].SetActive (true);
			MenuChange.instance.UnPetsEquip [7].SetActive (true);
			MenuChange.instance.UnPetsEquip [8].SetActive (false);
			MenuChange.instance.UnPetsEquip [9].SetActive (true);
		} 
		else if (petNumber == 9){
			petNumber = 9;
			MenuChange.instance.petChoice = 9;
			PlayerPrefsElite.SetInt ("petChoice", 9, 4);
			// Index 9 is the highest position either collection is indexed at, which is why ten
			// entries are the minimum each must hold.
			MenuChange.instance.PetsEquip [0].SetActive (false);
			MenuChange.instance.PetsEquip [1].SetActive (false);
			MenuChange.instance.PetsEquip [2].SetActive (false);
			MenuChange.instance.PetsEquip [3].SetActive (false);
			MenuChange.instance.PetsEquip [4].SetActive (false);
			MenuChange.instance.PetsEquip [5].SetActive (false);
			MenuChange.instance.PetsEquip [6].SetActive (false);
			MenuChange.instance.PetsEquip [7].SetActive (false);
			MenuChange.instance.PetsEquip [8].SetActive (false);
			MenuChange.instance.PetsEquip [9].SetActive (true);

			MenuChange.instance.UnPetsEquip [0].SetActive (true);
			MenuChange.instance.UnPetsEquip [1].SetActive (true);
			MenuChange.instance.UnPetsEquip [2].SetActive (true);
			MenuChange.instance.UnPetsEquip [3].SetActive (true);
			MenuChange.instance.UnPetsEquip [4].SetActive (true);
			MenuChange.instance.UnPetsEquip [5].SetActive (true);
			MenuChange.instance.UnPetsEquip [6].SetActive (true);
			MenuChange.instance.UnPetsEquip [7].SetActive (true);
			MenuChange.instance.UnPetsEquip [8].SetActive (true);
			MenuChange.instance.UnPetsEquip [9].SetActive (false);
		} 

		else if (petNumber == 10){
			petNumber = 10;
			// Value 10 has no matching slot: petChoice and the saved key become 10, every
			// PetsEquip entry is turned off and every UnPetsEquip entry on, so no pet appears
			// equipped.
			MenuChange.instance.petChoice = 10;
			PlayerPrefsElite.SetInt ("petChoice", 10, 4);
			MenuChange.instance.PetsEquip [0].SetActive (false);
			MenuChange.instance.PetsEquip [1].SetActive (false);
			MenuChange.instance.PetsEquip [2].SetActive (false);
			MenuChange.instance.PetsEquip [3].SetActive (false);
			MenuChange.instance.PetsEquip [4].SetActive (false);
			MenuChange.instance.PetsEquip [5].SetActive (false);
			MenuChange.instance.PetsEquip [6].SetActive (false);
			MenuChange.instance.PetsEquip [7].SetActive (false);
			MenuChange.instance.PetsEquip [8].SetActive (false);
			MenuChange.instance.PetsEquip [9].SetActive (false);

			// This is the only branch that leaves no UnPetsEquip object hidden.
			MenuChange.instance.UnPetsEquip [0].SetActive (true);
			MenuChange.instance.UnPetsEquip [1].SetActive (true);
			MenuChange.instance.UnPetsEquip [2].SetActive (true);
			MenuChange.instance.UnPetsEquip [3].SetActive (true);
			MenuChange.instance.UnPetsEquip [4].SetActive (true);
			MenuChange.instance.UnPetsEquip [5].SetActive (true);
			MenuChange.instance.UnPetsEquip [6].SetActive (true);
			MenuChange.instance.UnPetsEquip [7].SetActive (true);
			MenuChange.instance.UnPetsEquip [8].SetActive (true);
			MenuChange.instance.UnPetsEquip [9].SetActive (true);
		} 

	
	}

	// Update is called once per frame
	void Update () {
	
	}
}
