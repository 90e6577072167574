/*
 * Describes the JSON shape of the pre-chat survey: a survey with an id and a questions object that
 * wraps the question list. CreatePrechatSurveyResponse reads the survey id and each question's id
 * and label, and matches lower-cased labels to pick an answer. The other fields are carried but
 * not read there.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZALLEVEX.Platforms.LiveEngage.APIs.ServerChat.Models
{
    public class PreChatSurveyResponseModel
    {
        public PreChatSurveyResponseSurvey survey { get; set; }
    }
    public class PreChatSurveyResponseQuestion
    {
        public string type { get; set; }
        public string validationType { get; set; }
        public int id { get; set; }
        public int logicId { get; set; }
        public int order { get; set; }
        public bool mandatory { get; set; }
        public string label { get; set; }
        public string lastKnownValue { get; set; }
    }
    public class PreChatSurveyResponseQuestions
    {
        public List<PreChatSurveyResponseQuestion> question { get; set; }
    }
    public class PreChatSurveyResponseSurvey
    {
        public int id { get; set; }
        public string title { get; set; }
        public string header { get; set; }
        public PreChatSurveyResponseQuestions questions { get; set; }
    }
}
