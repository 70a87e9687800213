/*
 * Steps the shared character index backward. OnMouseclick lowers charactors on
 * CharactorChange.instance by one, then redraws the select screen for the new index. It uses the
 * same per-character levels, rank letters, costs, arrows and notice rules as
 * CharactorChange.OnMouseClick. Models, arrows, info panels and icons are switched through this
 * component's own arrays, while level, ranks, cost, btnBlock and notices go through
 * CharacterChoice and MenuChange. The counter lives only on CharactorChange, so that instance has
 * to exist before this button is pressed.
 */
using UnityEngine;

public class CharactorChange1 : MonoBehaviour {

    /// <summary>
    /// These arrays are separate from the ones on CharactorChange, but the index is shared. Element
    /// i here must be the same character as element i there for stepping in either direction to
    /// show a consistent view.
    /// </summary>
    public GameObject[] actors;
    public GameObject[] arrows;
    public GameObject[] actorInfo;
    public GameObject[] actorIcon;

    

    // Use this for initialization
    void Start () {
		
	}

    /// <summary>
    /// Decrements first, then picks a branch, so the redraw shows the new index. There is no clamp:
    /// from 0 the counter goes to -1, which matches no branch, so index 0 stays on screen. A later
    /// forward click raises it back to 0 and lands in CharactorChange's clamped first branch. A
    /// value above 4 likewise matches nothing until enough backward clicks bring it to 4.
    /// </summary>
    public void OnMouseclick()
    {
        CharactorChange.instance.charactors--;
        if(CharactorChange.instance.charactors == 2)
        {
            // btnBlock[0] is active only when the trion level is exactly 100.
            if (MenuChange.instance.trionLv == 100)
            {
                CharacterChoice.instance.btnBlock[0].SetActive(true);
            }
            else
            {
                CharacterChoice.instance.btnBlock[0].SetActive(false);
            }

            // Concatenating with an empty string turns the level int into label text.
            CharacterChoice.instance.HeroLV.text = ""+MenuChange.instance.trionLv;
            CharacterChoice.instance.HeroRank[0].text = "S";
            CharacterChoice.instance.HeroRank[1].text = "D";
            CharacterChoice.instance.HeroRank[2].text = "A";
            CharacterChoice.instance.HeroLVMoney.text = ""+CharacterChoice.instance.trionLVMoney;

            // Only slot 2 of the info panels and icons stays on; the others are switched off.
            actorInfo[0].SetActive(false);
            actorIcon[0].SetActive(false);
            actorInfo[1].SetActive(false);
            actorIcon[1].SetActive(false);
            actorInfo[2].SetActive(true);
            actorIcon[2].SetActive(true);
            actorInfo[3].SetActive(false);
            actorIcon[3].SetActive(false);
            actorInfo[4].SetActive(false);
            actorIcon[4].SetActive(false);

            // Index 2 lies inside the range, so both arrows show.
            arrows[1].SetActive(true);
            arrows[0].SetActive(true);

            actors[0].SetActive(false);
            actors[1].SetActive(false);
            actors[2].SetActive(true);
            actors[3].SetActive(false);
            actors[4].SetActive(false);

            // A bought character hides all four notices. Otherwise notice 0 is shown alone, since
            // notice 0 belongs to index 2.
            if (CharactorChange.instance.trionBuy == true)
            {
                CharacterChoice.instance.actorNotice[0].SetActive(false);
                CharacterChoice.instance.actorNotice[1].SetActive(false);
                CharacterChoice.instance.actorNotice[2].SetActive(false);
                CharacterChoice.instance.actorNotice[3].SetActive(false);
            }
            else
            {
                CharacterChoice.instance.actorNotice[0].SetActive(true);
                CharacterChoice.instance.actorNotice[1].SetActive(false);
                CharacterChoice.instance.actorNotice[2].SetActive(false);
                CharacterChoice.instance.actorNotice[3].SetActive(false);
            }
            
        }
        else
    if (CharactorChange.instance.charactors == 1)
        {
            // Index 1 reads kanaLv and kanaLVMoney and lights slot 1 of every array.
            if (MenuChange.instance.kanaLv == 100)
            {
                CharacterChoice.instance.btnBlock[0].SetActive(true);
            }
            else
            {
                CharacterChoice.instance.btnBlock[0].SetActive(false);
            }

            CharacterChoice.instance.HeroLV.text = ""+MenuChange.instance.kanaLv;
            CharacterChoice.instance.HeroRank[0].text = "C+";
            CharacterChoice.instance.HeroRank[1].text = "S";
            CharacterChoice.instance.HeroRank[2].text = "C";
            CharacterChoice.instance.HeroLVMoney.text = ""+CharacterChoice.instance.kanaLVMoney;

            actorInfo[0].SetActive(false);
            actorIcon[0].SetActive(false);
            actorInfo[1].SetActive(true);
            actorIcon[1].SetActive(true);
            actorInfo[2].SetActive(false);
            actorIcon[2].SetActive(false);
            actorInfo[3].SetActive(false);
            actorIcon[3].SetActive(false);
            actorInfo[4].SetActive(false);
            actorIcon[4].SetActive(false);

            arrows[0].SetActive(true);
            arrows[1].SetActive(true);

            actors[0].SetActive(false);
            actors[1].SetActive(true);
            actors[2].SetActive(false);
            actors[3].SetActive(false);
            actors[4].SetActive(false);


            // When bought, all four notices are switched off, the same result as the other
            // branches with only the order differing. When not bought, notice 1 shows.
            if (CharactorChange.instance.kanaBuy == true)
            {
                CharacterChoice.instance.actorNotice[1].SetActive(false);
                CharacterChoice.instance.actorNotice[0].SetActive(false);
                CharacterChoice.instance.actorNotice[2].SetActive(false);
                CharacterChoice.instance.actorNotice[3].SetActive(false);
            }
            else
            {
                CharacterChoice.instance.actorNotice[0].SetActive(false);
                CharacterChoice.instance.actorNotice[1].SetActive(true);
                CharacterChoice.instance.actorNotice[2].SetActive(false);
                CharacterChoice.instance.actorNotice[3].SetActive(false);
            }

        }
        else
    if(CharactorChange.instance.charactors == 0)
        {
           if (MenuChange.instance.blackLV == 100)
            {
                CharacterChoice.instance.btnBlock[0].SetActive(true);
            }
            else
            {
                CharacterChoice.instance.btnBlock[0].SetActive(false);
            }

            // Index 0 reads blackLV and fills all three rank labels with the same letter.
            CharacterChoice.instance.HeroLV.text = ""+MenuChange.instance.blackLV;
            CharacterChoice.instance.HeroRank[0].text = "B";
            CharacterChoice.instance.HeroRank[1].text = "B";
            CharacterChoice.instance.HeroRank[2].text = "B";
            CharacterChoice.instance.HeroLVMoney.text = ""+CharacterChoice.instance.blackLVMoney;

            actorInfo[0].SetActive(true);
            actorIcon[0].SetActive(true);
            actorInfo[1].SetActive(false);
            actorIcon[1].SetActive(false);
            actorInfo[2].SetActive(false);
            actorIcon[2].SetActive(false);
            actorInfo[3].SetActive(false);
            actorIcon[3].SetActive(false);
            actorInfo[4].SetActive(false);
            actorIcon[4].SetActive(false);

            // At the first index, arrows element 0 is hidden while element 1 stays visible.
            arrows[0].SetActive(false);
            arrows[1].SetActive(true);
            actors[0].SetActive(true);
            actors[1].SetActive(false);
            actors[2].SetActive(false);
            actors[3].SetActive(false);
            actors[4].SetActive(false);

            // Index 0 has no buy flag, so its notices are always all hidden.
            CharacterChoice.instance.actorNotice[0].SetActive(false);
            CharacterChoice.instance.actorNotice[1].SetActive(false);
            CharacterChoice.instance.actorNotice[2].SetActive(false);
            CharacterChoice.instance.actorNotice[3].SetActive(false);

        }
        else
    if(CharactorChange.instance.charactors == 3)
        {
            if (MenuChange.instance.ctuanLv == 100)
            {
                CharacterChoice.instance.btnBlock[0].SetActive(true);
            }
            else
            {
                CharacterChoice.instance.btnBlock[0].SetActive(false);
            }
            // Index 3 reads ctuanLv and ctuanLVMoney and lights slot 3.
            CharacterChoice.instance.HeroLV.text = ""+MenuChange.instance.ctuanLv;
            CharacterChoice.instance.HeroRank[0].text = "B-";
            CharacterChoice.instance.HeroRank[1].text = "C";
            CharacterChoice.instance.HeroRank[2].text = "S";
            CharacterChoice.instance.HeroLVMoney.text = ""+CharacterChoice.instance.ctuanLVMoney;

            actorInfo[0].SetActive(false);
            actorIcon[0].SetActive(false);
            actorInfo[1].SetActive(false);
            actorIcon[1].SetActive(false);
            actorInfo[2].SetActive(false);
            actorIcon[2].SetActive(false);
            actorInfo[3].SetActive(true);
            actorIcon[3].SetActive(true);
            actorInfo[4].SetActive(false);
            actorIcon[4].SetActive(false);

            arrows[0].SetActive(true);
            arrows[1].SetActive(true);

            actors[0].SetActive(false);
            actors[1].SetActive(false);
            actors[2].SetActive(false);
            actors[3].SetActive(true);
            actors[4].SetActive(false);

            // With ctuanBuy false, only notice 2 is shown for index 3.
            if(CharactorChange.instance.ctuanBuy == true)
            {
                CharacterChoice.instance.actorNotice[0].SetActive(false);
                CharacterChoice.instance.actorNotice[1].SetActive(false);
                CharacterChoice.instance.actorNotice[2].SetActive(false);
                CharacterChoice.instance.actorNotice[3].SetActive(false);
            }
            else
            {
                CharacterChoice.instance.actorNotice[0].SetActive(false);
                CharacterChoice.instance.actorNotice[1].SetActive(false);
                CharacterChoice.instance.actorNotice[2].SetActive(true);
                CharacterChoice.instance.actorNotice[3].SetActive(false);

            }
        }
        else
    if (CharactorChange.instance.charactors == 4)
        {
            if (MenuChange.instance.jinLv == 100)
            {
                CharacterChoice.instance.btnBlock[0].SetActive(true);
            }
            else
            {
                CharacterChoice.instance.btnBlock[0].SetActive(false);
            }
            // Index 4 reads jinLv and jinLVMoney and lights slot 4.
            CharacterChoice.instance.HeroLV.text = ""+MenuChange.instance.jinLv;
            CharacterChoice.instance.HeroRank[0].text = "C";
            CharacterChoice.instance.HeroRank[1].text = "S";
            CharacterChoice.instance.HeroRank[2].text = "B";
            CharacterChoice.instance.HeroLVMoney.text = ""+CharacterChoice.instance.jinLVMoney;

            actorInfo[0].SetActive(false);
            actorIcon[0].SetActive(false);
            actorInfo[1].SetActive(false);
            actorIcon[1].SetActive(false);
            actorInfo[2].SetActive(false);
            actorIcon[2].SetActive(false);
            actorInfo[3].SetActive(false);
            actorIcon[3].SetActive(false);
            actorInfo[4].SetActive(true);
            actorIcon[4].SetActive(true);

            // At the last index, arrows element 1 is hidden and element 0 stays visible.
            arrows[0].SetActive(true);
            arrows[1].SetActive(false);
            actors[0].SetActive(false);
            actors[1].SetActive(false);
            actors[2].SetActive(false);
            actors[3].SetActive(false);
            actors[4].SetActive(true);


            // With jinBuy false, only notice 3 is shown for index 4.
            if (CharactorChange.instance.jinBuy == true)
            {
                CharacterChoice.instance.actorNotice[0].SetActive(false);
                CharacterChoice.instance.actorNotice[1].SetActive(false);
                CharacterChoice.instance.actorNotice[2].SetActive(false);
                CharacterChoice.instance.actorNotice[3].SetActive(false);
            }
            else
            {
                CharacterChoice.instance.actorNotice[0].SetActive(false);
                CharacterChoice.instance.actorNotice[1].SetActive(false);
                CharacterChoice.instance.actorNotice[2].SetActive(false);
                CharacterChoice.instance.actorNotice[3].SetActive(true);
            }
        }

    }
	
	// Update is called once per frame
	void Update () {
		
	}
}
