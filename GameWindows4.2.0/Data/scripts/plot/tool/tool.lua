-- plot.tool.tool: the cutscene commands Game.Director forwards (one cutscene at a time).
local tool = {}

local name = nil
local paused = false

-- the cutscene last played; nil once it has played to its end and destroyed itself
local function current()
    if name == nil then
        return nil
    end
    return Game.Director.Instance:GetCutscene(name)
end

function tool.PlayCutscene(cutsceneName)
    name = cutsceneName
    paused = false
    Game.Director.Instance:CutsceneLoad(name):Play()
end

function tool.PauseCutscene()
    local cutscene = current()
    if cutscene ~= nil then
        cutscene:Pause()
        paused = true
    end
end

function tool.StopCutscene()
    local cutscene = current()
    if cutscene ~= nil then
        cutscene:Stop()
    end
    name = nil
end

function tool.GetCutsceneTime()
    local cutscene = current()
    if cutscene == nil then
        return 0
    end
    return cutscene.CurrentTime
end

-- 1 play, 2 pause, 0 stop
function tool.GetCutsceneState()
    if current() == nil then
        return 0
    end
    if paused then
        return 2
    end
    return 1
end

return tool
