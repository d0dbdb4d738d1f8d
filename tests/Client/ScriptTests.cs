/*
 * Drives single client behaviours through the engine: each test takes a component from Root, calls
 * it, steps frames and checks what changed, and one test checks VerifyReceipt's text form.
 */
using System.Collections.Generic;
using IapResponseClass;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests.Client
{
    public class ScriptTests : EngineTest
    {
        [Fact]
        public void BackgroundScript_ClickOnACharacterEmitsThreeParticlesAndPlaysItsSystem()
        {
            BackgroundScript background = Root<BackgroundScript>();
            ParticleSystem one = Child<ParticleSystem>(background, "_particleSystem1");
            ParticleSystem two = Child<ParticleSystem>(background, "_particleSystem2");

            background.OnClickCha1();
            Frames(1);
            // Clicking the first character emits three particles and plays only the first system.
            Assert.Equal((3, true, 0, false), (one.particleCount, one.isPlaying, two.particleCount, two.isPlaying));

            background.OnClickCha2();
            Frames(1);
            // The first system's three particles outlive one more frame, so both systems hold
            // three.
            Assert.Equal((3, true, 3), (two.particleCount, two.isPlaying, one.particleCount));
        }

        [Fact]
        public void XMasScript_PlaysTheDrumOnlyWhenItIsNotPlaying()
        {
            XMasScript xmas = Root<XMasScript>();
            xmas.PlayDrum();
            // The second call finds the drum playing and starts nothing, so one instance plays.
            xmas.PlayDrum();
            Assert.Equal(1, AudioController.PlayingCount("SE_Drum"));

            // Two frames are enough for SE_Drum to end, after which it can be played again.
            Frames(2);
            Assert.False(AudioController.IsPlaying("SE_Drum"));
            xmas.PlayDrum();
            Assert.Equal(1, AudioController.PlayingCount("SE_Drum"));
        }

        [Fact]
        public void TweenScaler_AlternatesTheScaleAsTimePasses()
        {
            TweenScaler scaler = Root<TweenScaler>();
            List<float> scales = new List<float>();
            for (int i = 0; i < 6; i++)
            {
                // With quarter-second frames the scale reads 1 at 0.25 s, flips to 0.9 at 0.5 s,
                // stays there at 0.75 s and flips back to 1 at 1.0 s, so it changes at each half
                // second.
                Frames(1, 0.25f);
                scales.Add(scaler.transform.localScale.x);
            }
            Assert.Equal(new[] { 1f, 0.9f, 0.9f, 1f, 1f, 0.9f }, scales);
        }

        [Fact]
        public void TypeText_TypesOverFramesSkipsWholeAndCallsBackOnce()
        {
            Text label = Root<Text>();
            int completed = 0;
            label.TypeText("Hey", 0.5f, () => completed++);
            List<string> shown = new List<string>();
            for (int i = 0; i < 3; i++)
            {
                Assert.True(label.IsSkippable());
                // Each frame shows one more character of "Hey", and the text stays skippable until
                // the last one has appeared.
                Frames(1);
                shown.Add(label.text);
            }
            Assert.Equal(new[] { "H", "He", "Hey" }, shown);
            Assert.Equal(1, completed);
            Assert.False(label.IsSkippable());

            label.TypeText("Skip me", 0.5f, () => completed++);
            Frames(1);
            Assert.Equal("S", label.text);
            // Skipping shows the whole text on the next frame and still calls back, bringing
            // completed to 2.
            label.SkipTypeText();
            Frames(1);
            Assert.Equal(("Skip me", 2, false), (label.text, completed, label.IsSkippable()));
        }

        [Fact]
        public void VerifyReceipt_ToStringListsItsFieldsAndEachProduct()
        {
            VerifyReceipt receipt = new VerifyReceipt { status = 0, detail = "ok", message = "verified", count = 2 };
            // Before product is set, ToString gives only a header and one "name: value" line per
            // field, each ending in a newline.
            Assert.Equal("[VerifyReceipt]\nstatus: 0\ndetail: ok\nmessage: verified\ncount: 2\n", receipt.ToString());

            receipt.product = new List<RecieptProduct>
            {
                new RecieptProduct { productId = "gem_100", transactionId = "T1", purchaseDate = "2017-10-31", quantity = 1 },
                new RecieptProduct { productId = "gem_500", transactionId = "T2", purchaseDate = "2017-11-01", quantity = 1 },
            };
            // Each product adds its own header and field lines after the receipt's, in list order.
            Assert.Equal("[VerifyReceipt]\nstatus: 0\ndetail: ok\nmessage: verified\ncount: 2\n"
                + "[RecieptProduct]\nproductId: gem_100\ntransactionId: T1\npurchaseDate: 2017-10-31\nquantity: 1\n"
                + "[RecieptProduct]\nproductId: gem_500\ntransactionId: T2\npurchaseDate: 2017-11-01\nquantity: 1\n",
                receipt.ToString());
        }
    }
}
