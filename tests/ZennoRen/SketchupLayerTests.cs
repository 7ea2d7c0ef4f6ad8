/*
 * Checks that a renamed Sketchup layer looks itself up by its new name, using a stub host that
 * records each evaluated string and reports the model's entities as empty.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Xunit;
using ZennoRen;

namespace Backend.Tests.ZennoRen
{
    public class SketchupLayerTests
    {
        // The host's main object for an empty model: Sketchup calls DSeval on it by name, and
        // every layer asked for is found.
        public class EmptyModelHost
        {
            public List<string> Evaluated = new List<string>();

            [IndexerName("DSeval")]
            public object this[string code]
            {
                get
                {
                    // Each code string is logged before it is answered, so the test can see
                    // exactly what was evaluated.
                    Evaluated.Add(code);
                    if (code == "Sketchup.active_model.entities.length")
                        return 0;
                    if (code == "Sketchup.active_model.entities.to_a")
                        return new object[0];
                    // Any other code comes back as itself, which gives a layer lookup a non-null
                    // result.
                    return code;
                }
            }
        }

        [Fact]
        public void ARenamedLayerIsLookedUpByItsNewName()
        {
            EmptyModelHost host = new EmptyModelHost();
            SketchupLayer layer = new SketchupLayer(new Sketchup(host), "Walls");

            layer.Name = "Walls 2";
            // Clearing the log leaves only what reading RubyLayer evaluates, so Single proves
            // there was exactly one lookup.
            host.Evaluated.Clear();
            object rubyLayer = layer.RubyLayer;

            Assert.Equal("Walls 2", layer.Name);
            Assert.Equal("Sketchup.active_model.layers[\"Walls 2\"]", host.Evaluated.Single());
        }
    }
}
