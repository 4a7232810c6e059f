/*
 * Models a block and the varietals planted in it. A block points to its vineyard by Guid but holds
 * its varietals as full objects, and saveBlock and saveVineyard serialize them together with it.
 */
using System;
using System.Collections.Generic;

using Newtonsoft.Json;

namespace ElvoBex.Models
{
    public class block
    {
        public Guid id { get; set; }
        public Guid vineyard { get; set; }
        public string name { get; set; }
        public int size { get; set; }

        public Guid defaultVarietal { get; set; }

        public List<varietal> varietals { get; set; }

        public block()
        {
            // Gives each new block a fresh id. The deserializer sets properties after
            // construction, so a loaded block ends up with the server's id instead.
            id = Guid.NewGuid();
            vineyard = new Guid();
            name = "";
            size = 0;

            defaultVarietal = new Guid();

            varietals = new List<varietal>();
        }

    }

    public class varietal
    {
        public Guid id { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string name { get; set; }

        [JsonProperty(PropertyName = "color")]
        public string color { get; set; }

        [JsonProperty(PropertyName = "grown")]
        public bool grown { get; set; }

        public varietal()
        {

        }
    }
}
