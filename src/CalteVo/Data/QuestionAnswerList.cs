using System.Collections.Generic;

namespace CalteVo.Data
{
    /// <summary>
    /// Named type over List&lt;QuestionAnswer&gt;; behaves exactly like the generic list.
    /// </summary>
    public class QuestionAnswerList : List<QuestionAnswer>
    {
        // No additional logic.
    }
}
