namespace Bellelin.BTA.Services.TaskBased
{
}
