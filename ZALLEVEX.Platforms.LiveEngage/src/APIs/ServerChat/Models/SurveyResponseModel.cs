/*
 * Survey answers sent as preChatSurveyIncludeStatements in the chat request, serialized as the
 * survey id plus a "question" list of id and answer pairs. Each answer is a string and can be null
 * when the matching visitor field is null.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZALLEVEX.Platforms.LiveEngage.APIs.ServerChat.Models
{
    public class SurveyResponseModel
    {
        public int id { get; set; }
        [JsonProperty("question")]
        public List<SurveyResponseQuestion> questions { get; set; }
    }

    public class SurveyResponseQuestion
    {
        public SurveyResponseQuestion() { }
        public SurveyResponseQuestion(int id, string answer)
        {
            this.id = id;
            this.answer = answer;
        }
        public int id { get; set; }
        public string answer { get; set; }
    }
}
