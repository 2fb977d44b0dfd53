/*
 * Names two languages, Finnish and English, as enum values.
 */
namespace CalteVo
{
    enum LANGUAGE
    {
        FINNISH,
        ENGLISH,
    }
}
