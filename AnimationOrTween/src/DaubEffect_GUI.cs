/*
 * Shows a short icon for the item found on a daubed cell, which fades in while rising and then
 * removes itself.
 */
using UnityEngine;
using System.Collections;
using packet;

public class DaubEffect_GUI : MonoBehaviour
{
    public UISprite obj_effect_;

    public void ShowEffect(CellItemType _type, GameObject _parent)
    {
        // Nothing happens when the parent is the UI root, and the effect stays where it is.
        if (_parent.transform.name == "UI ROOT")
            return;

        this.transform.parent = _parent.transform;

        switch (_type)
        {
            case CellItemType.CELL_ITEM_COIN_FIVE: // hit_5_coin
                obj_effect_.spriteName = "item 5coin effect2";
                SoundManager.Instance.Play("daub_coin", 0.3f);
                break;
            case CellItemType.CELL_ITEM_COIN_TEN: // hit_10_coin
                obj_effect_.spriteName = "item 10coin effect2";
                SoundManager.Instance.Play("daub_coin", 0.3f);
                break;
            case CellItemType.CELL_ITEM_GIFT_BOX: // gift
                obj_effect_.spriteName = "item gift";
                break;
            case CellItemType.CELL_ITEM_BONE_ONE: // xp_item
                obj_effect_.spriteName = "icon_dog_bone_1";
                break;
            case CellItemType.CELL_ITEM_BONE_TWO: // xp_full_item
                obj_effect_.spriteName = "icon_dog_bone_2";
                break;
            // An item type without an icon destroys the effect at once, before any animation
            // starts.
            default:
                Destroy(gameObject);
                return;
        }
        obj_effect_.MakePixelPerfect();
        obj_effect_.alpha = 0.0f;

        this.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
        this.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
        StartCoroutine(item_animation());
    }

    IEnumerator item_animation()
    {
        // Alpha climbs by 0.1 every 0.02 s while the icon rises 2 units per step, for about ten
        // steps and 20 units. After a 0.3 s hold, the whole object is destroyed.
        for(float i=0.0f;i<1.0f;i+=0.1f)
        {
            obj_effect_.alpha = i;
            obj_effect_.transform.localPosition = new Vector3(0.0f, obj_effect_.transform.localPosition.y + 2.0f, 0.0f);
            yield return new WaitForSeconds(0.02f);
        }

        yield return new WaitForSeconds(0.3f);
        Destroy(gameObject);
    }
}
