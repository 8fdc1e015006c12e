/*
 * Keeps a growing pool of cell-effect objects, shared through a singleton that is found or created
 * on first use. MakeCellEffect first reuses the first idle effect of the requested type. Otherwise
 * it loads the matching prefab from Resources, records its type and adds it to the pool. In both
 * cases the object is placed under the given parent and activated. Effects become idle again when
 * their play coroutines clear is_play, and this class never destroys pooled objects.
 */
using UnityEngine;
using System.Collections.Generic;

public class CellEffectPoolManager : MonoBehaviour
{
    const uint POOL_MAX = 100;

    private List<GameObject> list_cell_effects_ = new List<GameObject>();

    private static CellEffectPoolManager _instance;

    public static CellEffectPoolManager Instance
    {
        get
        {
            // Looks for an existing manager in the scene first, and creates a new EffectPool
            // object only when none is found.
            if (_instance == null)
            {
                _instance = FindObjectOfType(typeof(CellEffectPoolManager)) as CellEffectPoolManager;
                if (_instance == null)
                {
                    _instance = new GameObject("EffectPool").AddComponent<CellEffectPoolManager>();
                }
            }

            return _instance;
        }
    }

    /// <summary>
    /// Scans the pool in order and returns the first effect whose type matches and which is not
    /// playing, or null if there is none. A fresh effect counts as idle until a play method sets
    /// is_play. So two requests for one type made before either effect plays can get the same
    /// object.
    /// </summary>
    public GameObject FindIdleCellEffect(CellEffectType _type)
    {
        for (int i = 0; i < list_cell_effects_.Count; ++i)
        {
            CellEffect effect = list_cell_effects_[i].GetComponent<CellEffect>();
            
            if(effect.type_ != _type)
            {
                continue;
            }

            if(effect.is_play == true)
            {
                continue;
            }

            return effect.gameObject;
        }

        return null;
    }

    public GameObject MakeCellEffect(GameObject _parent, CellEffectType _type)
    {
        GameObject effect_obj = FindIdleCellEffect(_type);
        if (effect_obj != null)
        {
            effect_obj.transform.parent = _parent.transform;
            effect_obj.transform.localPosition = new Vector3(1.0f, 1.0f, 1.0f);
            effect_obj.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
            effect_obj.SetActive(true);
            return effect_obj;
        }

        // The prefab path is this folder plus a name per type; for example, DAUB loads
        // Prefab/celleffects/daub.
        string path = "Prefab/celleffects/";
        GameObject new_effect_obj = null;

        switch (_type)
        {
            case CellEffectType.HIGHLIGHT:	    path += "highlight";	break;
            case CellEffectType.DAUB:			path += "daub";			break;
            case CellEffectType.RANDOM_BALL:	path += "random_ball";	break;
            case CellEffectType.FIX_BALL:	    path += "fix_ball";	    break;
            case CellEffectType.BOMB_A:			path += "bomb_a";		break;
            case CellEffectType.BOMB_P:			path += "bomb_p";		break;
            case CellEffectType.BOMB_X:			path += "bomb_x";		break;
            case CellEffectType.INSERT_BOMB_A:	path += "insert_bomb_a";break;
            case CellEffectType.INSERT_BOMB_P:	path += "insert_bomb_p";break;
            case CellEffectType.INSERT_BOMB_X:  path += "insert_bomb_x";break;
            case CellEffectType.INSERT_COIN:    path += "insert_coin";  break;
            case CellEffectType.INSERT_XP:      path += "insert_xp";    break;
            case CellEffectType.INSERT_INSTANT: path += "insert_instant";break;
            case CellEffectType.DAUB_COIN_DOUBLE: path += "daub_coin_double"; break;
            case CellEffectType.DAUB_XP_DOUBLE: path += "daub_xp_double"; break;
        }

        new_effect_obj = Instantiate(Resources.Load(path)) as GameObject;
        new_effect_obj.transform.parent = _parent.transform;
        new_effect_obj.transform.localPosition = new Vector3(1.0f, 1.0f, 1.0f);
        new_effect_obj.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
        new_effect_obj.gameObject.SetActive(true);

        // The prefab must carry a CellEffect, and its type is set here so later lookups can match
        // it.
        CellEffect effect = new_effect_obj.GetComponent<CellEffect>();
        effect.type_ = _type;

        list_cell_effects_.Add(new_effect_obj);

        return new_effect_obj;
    }
}
