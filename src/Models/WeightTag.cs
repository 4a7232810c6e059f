/*
 * Describes a weight tag and the bins weighed against it, as loadOpenWeightTags receives them from
 * the service in JSON. A tag refers to its varietal, vineyard and block only by Guid rather than
 * holding those objects.
 */
using System;
using System.Collections.Generic;

using Newtonsoft.Json;

namespace ElvoBex.Models
{
    public class WeightTags
    {
        public Guid Id { get; set; }
        public double number { get; set; }
        public DateTimeOffset date { get; set; }

        public Guid varietal { get; set; }
        public Guid vineyard { get; set; }
        public Guid block { get; set; }

        public bool usecommontare { get; set; }

        public int targetWeight { get; set; }

        public int cumulativeWeight { get; set; }
        public string bincode { get; set; }

        
        /// <summary>
        /// Non-nullable, so when the JSON omits it the value stays DateTimeOffset.MinValue.
        /// </summary>
        public DateTimeOffset closedDate { get; set; }


        /// <summary>
        /// The constructor leaves this null, so it stays null when the JSON has no bins field.
        /// </summary>
        public List<Bins> bins { get; set; }


        public WeightTags()
        {

        }

    }


    public class Bins
    {
        public Guid Id { get; set; }



        [JsonProperty(PropertyName = "weightTag")]
        public string weightTag { get; set; }

        [JsonProperty(PropertyName = "weighed")]
        public DateTimeOffset weighed { get; set; }

        [JsonProperty(PropertyName = "grossWeight")]
        public int grossWeight { get; set; }

        [JsonProperty(PropertyName = "tareWeight")]
        public int tareWeight { get; set; }

        [JsonProperty(PropertyName = "commonTareMultiple")]
        public short commonTareMultiple { get; set; }


        public Bins()
        {

        }


    }
}
