/*
 * Models a vineyard and its blocks. The constructor gives a new vineyard a random id and non-null
 * defaults, so saveVineyard can serialize an unsaved instance at once, with an empty blocks array.
 */
using System;
using System.Collections.Generic;

using Newtonsoft.Json;


namespace ElvoBex.Models
{
    public class vineyard
    {
        public Guid id { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string name { get; set; }

        [JsonProperty(PropertyName = "size")]
        public int size { get; set; }

        [JsonProperty(PropertyName = "sizeUnits")]
        public short sizeUnits { get; set; }

        public List<block> blocks { get; set; }

        public vineyard()
        {
            id = Guid.NewGuid();
            name = "";
            size = 0;
            sizeUnits = 0;
            blocks = new List<block>();

        }

    }
}
