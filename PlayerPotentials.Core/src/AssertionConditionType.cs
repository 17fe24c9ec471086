/*
 * Four conditions an assertion can check: a boolean being true or false, or a reference being null
 * or not null.
 */
namespace PlayerPotentials.Core
{
    public enum AssertionConditionType
    {
        IS_TRUE,
        IS_FALSE,
        IS_NULL,
        IS_NOT_NULL
    }
}
