/*
 * Extension methods that drive a TypeTextComponent on a Text label. Each one fetches the component
 * from the label's GameObject, attaches a new one if none is there, then forwards the call.
 */
using UnityEngine;
using UnityEngine.UI;

// 문자 하나씩 표시 효과 컴포넌트
public static class TypeTextComponentUtility
{
        public static void TypeText(this Text label, string text, float speed = 0.05f, TypeTextComponent.OnComplete onComplete = null) {
            TypeTextComponent typeText = label.GetComponent<TypeTextComponent>();
            if(typeText == null) {
                typeText = label.gameObject.AddComponent<TypeTextComponent>();
            }
            // Text and speed are set before the callback; speed defaults to 0.05.
            typeText.SetText(text, speed);
            typeText.SetOnComplete(onComplete);
        }

        /// <summary>
        /// Even this query attaches a component when none exists, so a new component gives the
        /// answer.
        /// </summary>
        public static bool IsSkippable(this Text label) {
            TypeTextComponent typeText = label.GetComponent<TypeTextComponent>();
            if(typeText == null) {
                typeText = label.gameObject.AddComponent<TypeTextComponent>();
            }
            return typeText.IsSkippable();
        }

        public static void SkipTypeText(this Text label) {
            TypeTextComponent typeText = label.GetComponent<TypeTextComponent>();
            if(typeText == null) {
                typeText = label.gameObject.AddComponent<TypeTextComponent>();
            }
            typeText.SkipTypeText();
        }
}
