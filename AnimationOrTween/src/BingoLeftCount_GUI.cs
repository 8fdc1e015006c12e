/*
 * Shows how many bingos are left on the label this sits on, and pulses a fading copy of that label
 * each time the count is set. SetCount picks the normal or the warning gradient, using the warning
 * set at 10 or fewer, and starts one pulse coroutine per call. Pulses can overlap, each with its
 * own copy parented under the label.
 */
using UnityEngine;
using System.Collections;
using packet;

public class BingoLeftCount_GUI : MonoBehaviour 
{
    public Color default_gradient_top_;
    public Color default_gradient_bottom_;
    public Color warning_gradient_top_;
    public Color warning_gradient_bottom_;

    public void SetCount(uint _left_bingo_count)
    {
        UILabel this_label = GetComponent<UILabel>();

        this_label.text = _left_bingo_count.ToString();

        float animation_scale = 0.0f;

        // Counts above 10 keep the default colors and a pulse that grows to twice the label's
        // size. Counts of 10 and below switch to the warning colors and a pulse that grows to five
        // times its size.
        if (_left_bingo_count > 10)
        {
            this_label.gradientTop = default_gradient_top_;
            this_label.gradientBottom = default_gradient_bottom_;

            animation_scale = 2.0f;
        }
        else
        {
            this_label.gradientTop = warning_gradient_top_;
            this_label.gradientBottom = warning_gradient_bottom_;

            animation_scale = 5.0f;
        }

        StartCoroutine(AnimatingWarningCount(animation_scale));
    }

    // Hiding the label stops its pulses; their copies go with them, so no later pulse copies them.
    void OnDisable()
    {
        for (int i = 0; i < transform.childCount; i++) Destroy(transform.GetChild(i).gameObject);
    }

    private IEnumerator AnimatingWarningCount(float _animatin_scale)
    {
        UILabel obj_label = GetComponent<UILabel>();

        // Cloning the whole label carries over the text just set. Parenting the clone under the
        // label at the local origin and unit scale lays it exactly over the original before it
        // grows.
        UILabel effect_label = ((GameObject)Instantiate(gameObject)).GetComponent<UILabel>();
        effect_label.gradientTop = obj_label.gradientTop;
        effect_label.gradientBottom = obj_label.gradientBottom;
        effect_label.transform.parent = transform;
        effect_label.transform.localPosition = new Vector2(0.0f, 0.0f);
        effect_label.transform.localScale = new Vector2(1.0f, 1.0f);

        // Each step grows the copy by a fortieth of the target and lowers alpha by 0.025. For a
        // target of 5 the copy goes from scale 1 to 5 in about 32 steps and ends near alpha 0.2.
        // For a target of 2 it takes about 20 steps and ends near alpha 0.5.
        float add_value = _animatin_scale / 40.0f;
        float alpha = 1.0f;
        float scale = 1.0f;

        while (scale < _animatin_scale)
        {
            alpha -= 0.025f;
            effect_label.color = new Color(1.0f, 1.0f, 1.0f, alpha);
            effect_label.transform.localScale = new Vector2(scale, scale);

            yield return new WaitForSeconds(0.01f);

            scale += add_value;
        }

        Destroy(effect_label.gameObject);
    }
}
