/*
 * Wraps a REST service in static methods that load and save weight tags, varietals, vineyards and
 * blocks. The service's base address comes from the ApiUrl setting, and each path is appended
 * straight to it, so the code relies on ApiUrl ending in a slash, as its default does. Loaders
 * send a GET, decode the reply bytes as UTF-8 and let JavaScriptSerializer build the model
 * objects. Savers serialize a model and send it with UploadString as PUT, POST or DELETE. No state
 * is shared between calls, so they can be made in any order.
 */
using System.Text;


namespace ElvoBex.API
{
    using System;
    using System.Windows.Forms;
    using System.Net;
    using System.Collections.Generic;
    using System.Web.Script.Serialization;

    using ElvoBex.Models;

    /// <summary>
    /// Each call creates its own WebClient and blocks the calling thread until the service answers.
    /// Every exception is swallowed: loaders cannot tell a network or parse failure from an empty
    /// result, and saves and deletes return false.
    /// </summary>
    class databaseFunctions
    {
        /// <summary>
        /// Asks only for tags with closed=false. Like the list loaders below, this returns an
        /// empty list on failure.
        /// </summary>
        public static List<WeightTags> loadOpenWeightTags()
        {
            // Anything that throws in here lands in the empty catch below: a network error, an
            // error status or malformed JSON.
            try
            {
                WebClient wc = new WebClient();
                wc.Headers[HttpRequestHeader.ContentType] = "application/json;charset=UTF-8";
                // DownloadData sends a GET and throws WebException on an error status, so a failed
                // request never reaches the deserializer.
                byte[] result = wc.DownloadData(Properties.Settings.Default.ApiUrl + "WeightTags?closed=false");

                if (result != null)
                {
                    JavaScriptSerializer js = new JavaScriptSerializer();

                    // The service sends UTF-8, so the body is decoded as UTF-8 and not with the
                    // machine's code page.
                    string responsestring = System.Text.Encoding.UTF8.GetString(result);

                    // A reply whose body is JSON null deserializes to null, so callers can get
                    // null here as well as an empty list.
                    return (js.Deserialize<List<WeightTags>>(responsestring));
                }
                else
                {
                    return new List<WeightTags>();
                }

            }
            catch { }

            // Reached only when the request or the deserialization threw.
            return new List<WeightTags>();
        }


        /// <summary>
        /// Fetches one varietal by putting its id in the path, using Guid.ToString's default
        /// hyphenated 36-character form. Any failure gives null, so callers must check for null
        /// before using the result.
        /// </summary>
        public static varietal loadVarietal(Guid id)
        {
            try
            {
                WebClient wc = new WebClient();
                wc.Headers[HttpRequestHeader.ContentType] = "application/json;charset=UTF-8";
                byte[] result = wc.DownloadData(Properties.Settings.Default.ApiUrl + "Varietals/" + id.ToString());

                if (result != null)
                {
                    JavaScriptSerializer js = new JavaScriptSerializer();

                    string responsestring = System.Text.Encoding.UTF8.GetString(result);

                    return (js.Deserialize<varietal>(responsestring));
                }
                else
                {
                    return null;
                }

            }
            catch { }

            return null;
        }

        /// <summary>
        /// Follows the same pattern as loadOpenWeightTags against the Varietals/grown path. Any
        /// narrowing of the list is done by the server, not here.
        /// </summary>
        public static List<varietal> loadVarietalsGrown()
        {
            try
            {
                WebClient wc = new WebClient();
                wc.Headers[HttpRequestHeader.ContentType] = "application/json;charset=UTF-8";
                byte[] result = wc.DownloadData(Properties.Settings.Default.ApiUrl + "Varietals/grown");

                if (result != null)
                {
                    JavaScriptSerializer js = new JavaScriptSerializer();

                    string responsestring = System.Text.Encoding.UTF8.GetString(result);

                    return (js.Deserialize<List<varietal>>(responsestring));
                }
                else
                {
                    return new List<varietal>();
                }

            }
            catch { }

            return new List<varietal>();
        }

        /// <summary>
        /// Returns the varietals linked to the given block id as the server reports them. An empty
        /// list can mean either that there are none or that the call failed.
        /// </summary>
        public static List<varietal> loadVarietalsForBlock(Guid id)
        {
            try
            {
                WebClient wc = new WebClient();
                wc.Headers[HttpRequestHeader.ContentType] = "application/json;charset=UTF-8";
                byte[] result = wc.DownloadData(Properties.Settings.Default.ApiUrl + "Varietals/block/" + id.ToString());

                if (result != null)
                {
                    JavaScriptSerializer js = new JavaScriptSerializer();

                    string responsestring = System.Text.Encoding.UTF8.GetString(result);

                    return (js.Deserialize<List<varietal>>(responsestring));
                }
                else
                {
                    return new List<varietal>();
                }

            }
            catch { }

            return new List<varietal>();
        }


        /// <summary>
        /// The whole list goes in one PUT body. An empty list serializes as [] and a null list as
        /// null. It returns false when the request fails.
        /// </summary>
        public static bool saveBlockVarietals(Guid id, List<varietal> varietals)
        {
            try
            {
                WebClient wc = new WebClient();
                wc.Headers.Add(HttpRequestHeader.ContentType, "application/json;charset=UTF-8");
                // UploadString encodes the request body with wc.Encoding, so setting UTF-8 here
                // makes the body bytes match the charset declared in the header.
                wc.Encoding = System.Text.Encoding.UTF8;

                JavaScriptSerializer js = new JavaScriptSerializer();

                string requeststring = js.Serialize(varietals);

                // The block id travels only in the path and only the list goes in the body, so
                // none of the block's other fields are sent.
                wc.UploadString(Properties.Settings.Default.ApiUrl + "Blocks/varietals/" + id.ToString(), "PUT", requeststring);
                // True only means UploadString returned without throwing. An error status would
                // have raised WebException and led to false.
                return true;
            }
            catch { }
            return false;
        }

        /// <summary>
        /// The serializer writes every public property, so the block's varietals list is posted
        /// with it. It returns false when the request fails.
        /// </summary>
        public static bool saveBlock(block block)
        {
            try
            {
                WebClient wc = new WebClient();
                wc.Headers.Add(HttpRequestHeader.ContentType, "application/json;charset=UTF-8");
                wc.Encoding = System.Text.Encoding.UTF8;

                JavaScriptSerializer js = new JavaScriptSerializer();

                string requeststring = js.Serialize(block);

                // The block's id travels inside the body, not in the path. Because the block
                // constructor assigns a fresh Guid, a newly built block carries its own id into
                // this call.
                wc.UploadString(Properties.Settings.Default.ApiUrl + "Blocks", "POST", requeststring);
                return true;
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Sends DELETE to Blocks/{id} with an empty string as the body, because UploadString needs
        /// a data argument. It returns true when no exception occurs and false on any exception.
        /// </summary>
        public static bool deleteBlock(Guid id)
        {
            try
            {
                WebClient wc = new WebClient();
                wc.Headers[HttpRequestHeader.ContentType] = "application/json;charset=UTF-8";

                wc.UploadString(Properties.Settings.Default.ApiUrl + "Blocks/" + id.ToString(), "DELETE", "");
                return true;
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Loads every vineyard. If a vineyard's JSON has no blocks field, it keeps the empty list
        /// its constructor creates, because the serializer constructs each object first and then
        /// sets only the fields that are present.
        /// </summary>
        public static List<vineyard> loadVineyards()
        {
            try
            {
                WebClient wc = new WebClient();
                wc.Headers[HttpRequestHeader.ContentType] = "application/json;charset=UTF-8";
                byte[] result = wc.DownloadData(Properties.Settings.Default.ApiUrl + "Vineyards");

                if (result != null)
                {
                    JavaScriptSerializer js = new JavaScriptSerializer();

                    string responsestring = System.Text.Encoding.UTF8.GetString(result);

                    return (js.Deserialize<List<vineyard>>(responsestring));
                }
                else
                {
                    return new List<vineyard>();
                }

            }
            catch { }

            return new List<vineyard>();
        }
        /// <summary>
        /// Returns null on any failure, including an error status such as 404, because DownloadData
        /// throws for it and the catch falls through to the final return.
        /// </summary>
        public static vineyard loadVineyard(Guid id)
        {
            try
            {
                WebClient wc = new WebClient();
                wc.Headers[HttpRequestHeader.ContentType] = "application/json;charset=UTF-8";
                byte[] result = wc.DownloadData(Properties.Settings.Default.ApiUrl + "Vineyards/" + id.ToString());

                if (result != null)
                {
                    JavaScriptSerializer js = new JavaScriptSerializer();

                    string responsestring = System.Text.Encoding.UTF8.GetString(result);

                    return (js.Deserialize<vineyard>(responsestring));
                }
                else
                {
                    return null;
                }
            }
            catch { }

            return null;
        }

        /// <summary>
        /// Nested blocks and their varietals are serialized into the same POST body. It returns
        /// false when the request fails.
        /// </summary>
        public static bool saveVineyard(vineyard vineyard)
        {
            try
            {
                WebClient wc = new WebClient();
                wc.Headers.Add(HttpRequestHeader.ContentType, "application/json;charset=UTF-8");
                wc.Encoding = System.Text.Encoding.UTF8;

                JavaScriptSerializer js = new JavaScriptSerializer();

                string requeststring = js.Serialize(vineyard);

                // The POST goes to the collection path with no id in the URL, so the vineyard's id
                // is carried only by its serialized id property.
                wc.UploadString(Properties.Settings.Default.ApiUrl + "Vineyards", "POST", requeststring);
                return true;
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Loads every block regardless of vineyard. loadBlocksForVineyard narrows the list by
        /// putting a vineyard id in the path instead.
        /// </summary>
        public static List<block> loadBlocks()
        {
            try
            {
                WebClient wc = new WebClient();
                wc.Headers[HttpRequestHeader.ContentType] = "application/json;charset=UTF-8";
                byte[] result = wc.DownloadData(Properties.Settings.Default.ApiUrl + "Blocks");

                if (result != null)
                {
                    JavaScriptSerializer js = new JavaScriptSerializer();

                    string responsestring = System.Text.Encoding.UTF8.GetString(result);

                    return (js.Deserialize<List<block>>(responsestring));
                }
                else
                {
                    return new List<block>();
                }

            }
            catch { }

            return new List<block>();
        }

        public static List<block> loadBlocksForVineyard(Guid id)
        {
            try
            {
                WebClient wc = new WebClient();
                wc.Headers[HttpRequestHeader.ContentType] = "application/json;charset=UTF-8";
                // The vineyard id becomes the last path segment. On failure the caller gets an
                // empty list, the same result as a vineyard with no blocks.
                byte[] result = wc.DownloadData(Properties.Settings.Default.ApiUrl + "Blocks/vineyard/" + id.ToString());

                if (result != null)
                {
                    JavaScriptSerializer js = new JavaScriptSerializer();

                    string responsestring = System.Text.Encoding.UTF8.GetString(result);

                    return (js.Deserialize<List<block>>(responsestring));
                }
                else
                {
                    return new List<block>();
                }
            }
            catch { }

            return new List<block>();
        }

        /// <summary>
        /// A block returned here can be passed back to saveBlock, whose POST body will then include
        /// the varietals list it came with.
        /// </summary>
        public static block loadBlock(Guid id)
        {
            try
            {
                WebClient wc = new WebClient();
                wc.Headers[HttpRequestHeader.ContentType] = "application/json;charset=UTF-8";
                byte[] result = wc.DownloadData(Properties.Settings.Default.ApiUrl + "Blocks/" + id.ToString());

                if (result != null)
                {
                    JavaScriptSerializer js = new JavaScriptSerializer();

                    string responsestring = System.Text.Encoding.UTF8.GetString(result);

                    return (js.Deserialize<block>(responsestring));
                }
                else
                {
                    return null;
                }
            }
            catch { }

            return null;
        }


    }
}
