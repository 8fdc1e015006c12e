/*
 * A pooled cell animation. Each play coroutine runs the Play clip once, then moves the object back
 * under the pool manager, deactivates it and clears is_play so the pool can reuse it. Play alone
 * leaves is_play set, so an effect started that way is not handed out again unless one of the
 * coroutines later runs on it.
 */
using UnityEngine;
using System.Collections;
using packet;

public class CellEffect : MonoBehaviour
{
    public CellEffectType type_;
    public bool is_play = false;

    void Update()
    {
        // The mesh is hidden whenever the world y leaves the band from -0.855 to 0.4, so effects
        // scrolled outside that band are not drawn.
        if(transform.position.y > 0.4 || transform.position.y < -0.855)
        {
            GetComponentInChildren<SkinnedMeshRenderer>().enabled = false;
        }
        else
        {
            GetComponentInChildren<SkinnedMeshRenderer>().enabled = true;
        }
    }

    public void Play()
    {
        is_play   = true;

        GetComponent<SmoothMoves.BoneAnimation>().Play("Play");

        name = "highlight";
    }

    public IEnumerator DaubRandomBallAniamtion()
    {
        is_play = true;

        // This coroutine reads the animation on its own object, while the other two look in
        // children.
        GetComponent<SmoothMoves.BoneAnimation>().Play("Play");

        yield return new WaitForSeconds(GetComponent<SmoothMoves.BoneAnimation>()["Play"].length);

        this.transform.parent = CellEffectPoolManager.Instance.transform;
        gameObject.SetActive(false);
        is_play = false;
    }

    public IEnumerator DaubFixBallAniamtion()
    {
        is_play = true;

        GetComponentInChildren<SmoothMoves.BoneAnimation>().Play("Play");

        yield return new WaitForSeconds(GetComponentInChildren<SmoothMoves.BoneAnimation>()["Play"].length);

        this.transform.parent = CellEffectPoolManager.Instance.transform;
        gameObject.SetActive(false);
        is_play = false;
    }

    public IEnumerator PutInstantBingoAnimation()
    {
        is_play = true;
        GetComponentInChildren<SmoothMoves.BoneAnimation>().Play("Play");
        yield return new WaitForSeconds(GetComponentInChildren<SmoothMoves.BoneAnimation>()["Play"].length);
        this.transform.parent = CellEffectPoolManager.Instance.transform;
        gameObject.SetActive(false);
        is_play = false;
    }
}
