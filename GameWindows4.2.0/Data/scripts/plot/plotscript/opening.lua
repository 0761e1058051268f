-- plot script "opening": loaded by Game.Director:CutsceneLoad("opening") and played by PlotDirector.LuaCutscene.
local cutscene = {
    StartTime = 0,
    Duration = 5,
    PlayRate = 1,
    CutsceneFadeInOutTime = 0.5,
}

function cutscene.LoadFunction(self)
    self.Elapsed = 0
end

function cutscene.StartFunction(self)
end

function cutscene.LoopFunction(self, deltaTime)
    self.Elapsed = self.Elapsed + deltaTime
end

function cutscene.EndFunction(self)
end

function cutscene.DestroyFunction(self)
end

function cutscene.SampleFunction(self, time)
    self.Elapsed = time
end

return cutscene
